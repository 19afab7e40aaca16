/*
 * Switches a message panel between looks for scanning a planet, choosing a drop, showing a sum
 * with its power bar, answering, and the end of the game. Each step swaps the sprites on the left
 * and right images and reloads the text background from Resources. doText sets the message and
 * triggers a pulse animation. updateGuiScan stores the set number that updateGuiChooseDrop later
 * uses to load its alien image, so the scan step has to run first for the two images to match.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class messageGuiClass : MonoBehaviour
{
    public TextMeshProUGUI testText;
    public GameObject rightClip;
    public GameObject leftClip;
    public GameObject bgClip;
    public GameObject myPowerBar;
    public Sprite warningPic;
    public Sprite backButPic;
    public Sprite newPic;
    public Animator myAnim;
    /// <summary>
    /// Set by updateGuiScan and read by updateGuiChooseDrop; it is zero until a scan sets it.
    /// </summary>
    int myPlanetSet;
    // Start is called before the first frame update
    void Start()
    {
        myAnim = GetComponent<Animator>();
    }


    //TEXTT
    public void doText(string textP, int sizeP = 29)
    {
        testText.text = textP;
        // The font size is ten below the argument, so the default 29 gives 19 and the scan text's
        // 38 gives 28.
        testText.fontSize = sizeP - 10;
        myAnim.SetTrigger("PulseTrigger");
    }

    //NEW
    public void showNew()
    {
        rightClip.GetComponent<Image>().sprite = newPic;
    }

    //description GROUP
    public void updateGuiScan(string textP, int alienSet)
    {
        // Reactivates the panel, which gameOver hides.
        this.gameObject.SetActive(true);
        myPlanetSet = alienSet;
        doText(textP, 38);
        leftClip.SetActive(true);
        myPowerBar.SetActive(false);
        rightClip.SetActive(true);

        Texture2D textureLoad = Resources.Load("guiPlanet" + myPlanetSet, typeof(Texture2D)) as Texture2D;
        // Each loaded texture becomes a sprite covering its whole area, with a centred pivot at
        // 100 pixels per unit; the resource name is built from the stored set number.
        Sprite spriteLoad = Sprite.Create(textureLoad, new Rect(0, 0, textureLoad.width, textureLoad.height), new Vector2(.5f, .5f), 100f);
        leftClip.GetComponent<Image>().sprite = spriteLoad;

        rightClip.GetComponent<Image>().sprite = warningPic;

        //make the bg big to allow for rotation - bg of text
        Texture2D textureLoad2 = Resources.Load("guiBgRect2", typeof(Texture2D)) as Texture2D;
        Sprite spriteLoad2 = Sprite.Create(textureLoad2, new Rect(0, 0, textureLoad2.width, textureLoad2.height), new Vector2(.5f, .5f), 100f);
        bgClip.GetComponent<Image>().sprite = spriteLoad2;
        // SetNativeSize resizes the background to the texture's own size, so the choice of
        // rectangle texture decides the background's size.
        bgClip.GetComponent<Image>().SetNativeSize();
    }
    public void updateGuiChooseDrop()
    {
        Texture2D textureLoad = Resources.Load("guiAlien" + myPlanetSet, typeof(Texture2D)) as Texture2D;
        Sprite spriteLoad = Sprite.Create(textureLoad, new Rect(0, 0, textureLoad.width, textureLoad.height), new Vector2(.5f, .5f), 100f);

        doText("Scanning complete\nTouch to TELEPORT", 29);
        leftClip.GetComponent<Image>().sprite = warningPic;
        rightClip.GetComponent<Image>().sprite = spriteLoad;


        //make the bg smaller to center text - bg of text
        Texture2D textureLoad2 = Resources.Load("guiBgRect", typeof(Texture2D)) as Texture2D;
        Sprite spriteLoad2 = Sprite.Create(textureLoad2, new Rect(0, 0, textureLoad2.width, textureLoad2.height), new Vector2(.5f, .5f), 100f);
        bgClip.GetComponent<Image>().sprite = spriteLoad2;
        bgClip.GetComponent<Image>().SetNativeSize();
    }

    public void updateGotSum(string textP)
    {
        // backbutton
        //text
        //power bar


        doText(textP, 29);
        // The left image becomes the back button, and the right image is hidden while the power
        // bar shows.
        leftClip.GetComponent<Image>().sprite = backButPic;
        myPowerBar.SetActive(true);
        rightClip.SetActive(false);

        
        //make the bg smaller to center text - bg of text
        Texture2D textureLoad2 = Resources.Load("guiBgRect", typeof(Texture2D)) as Texture2D;
        Sprite spriteLoad2 = Sprite.Create(textureLoad2, new Rect(0, 0, textureLoad2.width, textureLoad2.height), new Vector2(.5f, .5f), 100f);
        bgClip.GetComponent<Image>().sprite = spriteLoad2;
        bgClip.GetComponent<Image>().SetNativeSize();

    }

    public void sumAnswered(bool CORRECT)
    {
        // Only a correct answer changes the text.
        if (CORRECT)
        {
            doText("CORRECT!", 40);
        }
        else
        {
        }
    }

    public void removeBackBut()
    {
        leftClip.SetActive(false);
    }

    public void gameOver()
    {
        myPowerBar.SetActive(false);
        // Hides the whole panel; updateGuiScan is the step that shows it again.
        this.gameObject.SetActive(false);
    }

    public void updateGuiTakeOff()
    {

    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
