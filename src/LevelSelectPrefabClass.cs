/*
 * Builds the galaxy selection grid at start from saved progress. It finds the persistent object,
 * adds up the stars earned across all groups, then creates one button per group in two columns. A
 * locked button shows the star total it needs, and when the earned total reaches that number a
 * coroutine unlocks it after a staggered delay. The first click on a button only selects it, and a
 * second click on the same button passes its group index to the game controller and destroys this
 * selector. The selected button is shared by click handling, unlocking and Update, which animates
 * its stars each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
 
public class LevelSelectPrefabClass : MonoBehaviour
{
    /// <summary>
    /// Receives the chosen group index and supplies the sound manager used for the unlock and click
    /// sounds.
    /// </summary>
    public gameController myDad;
    public Sprite starDoneClip;
    public Sprite butLockedClip;
    public Sprite butUnlockedClip;
    /// <summary>
    /// Currently selected button; it stays null until the first click or the first unlock, so the
    /// first click on any button only selects it.
    /// </summary>
    public GameObject butClicked;
    public TextMeshProUGUI myText;

    private List<GameObject> butList = new List<GameObject>();
    private MyPlanets currentPlanet;
    /// <summary>
    /// Delay in seconds for the next scheduled unlock; it rises by one per unlock, so several
    /// unlocks play one after another at 1, 2, 3 seconds.
    /// </summary>
    private int lockedTimer = 1;
    /// <summary>
    /// Sum of getProg over all groups, compared against each group's unlock threshold.
    /// </summary>
    private int starCount = 0;
    private PersistantScript poScript;


    private enum MyPlanets
    {
        davulon,
        babyec,
        sonytru,
        potansum
    }

    void Start()
    {
        Debug.Log("LEV SEL INIT");
        myText.text = "Choose a galaxy to invite";
        checkPO();
        RectTransform rt1 = GameObject.Find("Canvas").GetComponent<RectTransform>();

        //NEW add star count
        for (int i = 0; i < SumDATA.sumGroupList.Count; i++)
        {
            // Without the persistent object the total stays zero.
            if (poScript)
            {
                starCount += (poScript.getProg(i));
            }
        }


        float canvasWidth = rt1.rect.width * rt1.transform.localScale.x;
        Debug.Log("canvas with = " + canvasWidth);
        int positionCount = 2;
        // Two columns split the width into thirds, so button centres sit at one and two thirds;
        // with a scaled width of 900, cellWidth is 300 and x is 300 or 600.
        float cellWidth = (canvasWidth / (positionCount + 1));
        for (int i = 0; i < SumDATA.sumGroupList.Count; i++)
        {

            GameObject butTemp = (GameObject)Instantiate(Resources.Load("LevelSelectButton4"));
            butTemp.transform.SetParent(transform, false);
            float butYpos = 0;

            
            Debug.Log("adding button" + i + " at " + butYpos);
            float actualR = cellWidth;
            actualR *= 1.1f; //extra for scale and margin
            // Rows step down by 1.2 cell widths from a top offset of 1.1 cell widths; for i = 3
            // with cellWidth 300, x is 600 and y is the prefab's y plus 330 minus 360.
            butTemp.transform.position = new Vector3((cellWidth) * ((i % positionCount) + 1), (actualR) + butTemp.transform.position.y - Mathf.Floor(i / positionCount) * cellWidth * 1.2f, butTemp.transform.position.z);

            int myProg = 0;
            bool locked = false;

            //setup the texts
            if (poScript)
            {
                myProg = poScript.getProg(i);
                // A stored zero means locked; starCount > unlockList[i]-1 means the total has
                // reached the threshold, for example 5 stars against a threshold of 5.
                if (poScript.lockedList[i] == 0) { 
                    butTemp.transform.GetChild(0).gameObject.GetComponent<Image>().sprite = butLockedClip;
                    locked = true;
                    if (starCount > SumDATA.unlockList[i]-1) {
                        // show unlocked
                        StartCoroutine(unlockGalaxy(i));
                        lockedTimer += 1;
                    }
                }
                butTemp.transform.GetChild(1).gameObject.GetComponent<Text>().text = i.ToString();
                butTemp.transform.GetChild(2).gameObject.GetComponent<TextMeshProUGUI>().text = SumDATA.sumGroupNameList[i]; //TextMeshProUGUI
            }

            //show star progress
            GameObject starHolder = butTemp.transform.GetChild(3).gameObject;
            for (int j = 0; j < starHolder.transform.childCount; j++)
            {
                GameObject starTemp = starHolder.transform.GetChild(j).gameObject;
                // The first myProg stars get the done sprite, and every star on a locked button
                // stays hidden until it unlocks.
                if (j < myProg)
                {
                    starTemp.GetComponent<Image>().sprite = starDoneClip;
                }
                if (locked)
                {
                    starTemp.SetActive(false);
                }

            }

            //setup click if unlocked

            if (!locked)
            {
                //set on click
                butTemp.GetComponent<Button>().onClick.AddListener(TaskOnClick);
                // Child 1 holds the index text, which is hidden on unlocked buttons; a locked
                // button reuses it to show the star count it needs.
                butTemp.transform.GetChild(1).gameObject.SetActive(false);
            }
            else
            {
                butTemp.transform.GetChild(1).gameObject.GetComponent<Text>().text = SumDATA.unlockList[i].ToString();
            }

            //add to butList
            butList.Add(butTemp);
        }
    }

    /// <summary>
    /// Runs after the staggered delay and turns a locked button into an active one: it marks the
    /// group unlocked in the in-memory list and restores the sprite, listener and stars. It reads
    /// butList by index, and the list is filled completely before the first wait ends.
    /// </summary>
    IEnumerator unlockGalaxy(int whichGalaxy)
    {
        yield return new WaitForSeconds(lockedTimer);
        if (poScript)
        {
            poScript.lockedList[whichGalaxy] = 1;
        }
        butList[whichGalaxy].transform.GetChild(0).gameObject.GetComponent<Image>().sprite = butUnlockedClip;
        butList[whichGalaxy].transform.GetChild(1).gameObject.SetActive(false);
        butList[whichGalaxy].GetComponent<Button>().onClick.AddListener(TaskOnClick);
        GameObject starHolder = butList[whichGalaxy].transform.GetChild(3).gameObject;
        for (int k = 0; k < starHolder.transform.childCount; k++)
        {
            GameObject starTemp = starHolder.transform.GetChild(k).gameObject;
            starTemp.SetActive(true);
        }
        myText.text = "*GALAXY UNLOCKED*";
        myDad.soundManager.sndSonar.Play();
        myDad.soundManager.sndArcadeUp.Play();

        // If a button is already selected, only its scale is reset; otherwise the newly unlocked
        // button becomes the selection.
        if (butClicked != null)
        {
            butClicked.GetComponent<levelSelButClass>().resetScale();
        } else
        {
            butClicked = butList[whichGalaxy];
        }

    }

    void checkPO()
    {
        GameObject poObject = GameObject.Find("persistantObject");
        if (!poObject)
            Debug.Log("NOTHING THERE");
        else
        {
            poScript = poObject.GetComponent<PersistantScript>();
            poScript.mathGroupPos = 0;
        }
    }

    /// <summary>
    /// Finds the clicked button through the event system's current selection, and its position in
    /// butList matches the group index.
    /// </summary>
    void TaskOnClick()
    {
        GameObject whichSelectable = EventSystem.current.currentSelectedGameObject;
        int whichIndex = butList.IndexOf(whichSelectable);
        if (butClicked == null)
        {
            //should not happen
        }
        else if (butClicked == whichSelectable)
        { //clicked same button again
            // A second click on the selected button commits the choice; Destroy takes effect
            // later, so the rest of this method still runs.
            sumGroupChosen(whichIndex);
        }
        else
        { //clicked different button
            butClicked.GetComponent<levelSelButClass>().resetScale();
        }
        myDad.soundManager.sndClick.Play();
        myText.text = "The " + SumDATA.sumGroupNameList[whichIndex] + " galaxy";
        butClicked = whichSelectable;
        whichSelectable.GetComponent<levelSelButClass>().hitMe();


    }

    public void sumGroupChosen(int sumGroupP)
    {
        Debug.Log("BUTTIE LEV SEL" + sumGroupP);
        myDad.sumGroupChosen(sumGroupP);
        Destroy(gameObject);
    }

    void Update()
    {
        if (butClicked != null)
        {
            // Animates the stars of the selected button every frame.
            butClicked.GetComponent<levelSelButClass>().moveStars();
        }
    }
}
