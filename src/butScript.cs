/*
 * Makes a numbered button pop. setNum writes the number into the first child's TextMesh, and
 * scaleUp enlarges the button by 1.1 and starts a 15-frame hitTimer. Update counts that timer down
 * and restores the scale cached in Start.
 */
using UnityEngine;

public class butScript : MonoBehaviour
{

    private Vector3 myBaseScale;
    
    private int hitTimer;

    private float jumpScale = 1.1f;
    
    private int myInt;

    private GameObject myController;


    void Start()
    {
        myController = GameObject.Find("GameController");
        myBaseScale = new Vector3(gameObject.transform.localScale.x,gameObject.transform.localScale.y,gameObject.transform.localScale.z);
    }

    public void setNum(int inInt)
    {
        GameObject myTextObject;
        string inString = inInt.ToString();
        myTextObject = gameObject.transform.GetChild(0).gameObject;
        myTextObject.GetComponent<TextMesh>().text = inString;

        myInt = inInt;
    }

    public void scaleUp()
    {
        // Ignored until hitTimer is negative, so a press during a pop, or before the first Update,
        // does nothing and scales never compound.
        if (hitTimer < 0)
        {
            gameObject.transform.localScale= new Vector3(gameObject.transform.localScale.x*jumpScale,gameObject.transform.localScale.y*jumpScale,gameObject.transform.localScale.z*jumpScale);
            hitTimer = 15;
        }
    }

    void Update()
    {

        hitTimer -= 1;

        if (hitTimer == 1)
        {
            gameObject.transform.localScale = myBaseScale;
        }
        
        
    }
}
