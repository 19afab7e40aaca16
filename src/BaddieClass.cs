/*
 * Drives one enemy. setNum attaches an invader model coloured by myDad.level and picks a movement
 * pattern from that level. After that, each Update either moves the enemy by its pattern or, once
 * absorbMe has been called, spins it into myDad.spaceGuy until it is removed. The frame counter
 * hitTimer, set by badHit, chooses between a hit display (model jitter and halo blink) and an idle
 * one (growing body and rocking model). setNum must run before Update, which reads myDad and
 * invader.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaddieClass : MonoBehaviour
{
    private gameController myDad;
    /// <summary>
    /// Counts frames, not seconds: badHit sets it to 100, each non-absorbing Update lowers it by
    /// one, and it keeps falling below zero while the enemy is idle.
    /// </summary>
    public int hitTimer;
    public float myAngle;
    public GameObject myCamera;
    public GameObject myHaloHolder;
    public GameObject myHaloHolder2;

    public string myString = string.Empty;

    private GameObject invader;

    private bool ABSORB;

    private bool ALIVE = true;

    private float invaderAnimAng = 15.0f;
    
    private bool MOVE_ROUND;

    private bool MOVE_TRACKER;

    private bool MOVE_SIN_Y;

    private bool MOVE_SIN_HYP;

    public bool CORRECT;

    private int mySpeed;

    private Vector3 targPosition;
    
    void Start()
    {
        myCamera = GameObject.Find("First Person Camera");
        // Starts at zero size; Update grows it toward 0.25 while hitTimer is below 1.
        gameObject.transform.localScale = new Vector3(0,0,0);
        myHaloHolder.SetActive(false);
        myHaloHolder2.SetActive(false);
    }

    void getNewTarg()
    {
        targPosition = myDad.control_HitTransform.transform.position+Random.onUnitSphere*1.25f;

        targPosition = myDad.spaceGuy.transform.position+Random.onUnitSphere*1.25f;
        
        
        // Mirrors the point's world y into positive values and then drops it by 0.5; with spaceGuy
        // at y 0 and an offset of y -1, the target ends at y 0.5.
        targPosition.y = Mathf.Abs(targPosition.y);

        targPosition.y = targPosition.y - 0.5f;

        Debug.Log("targPos ="+targPosition.y);
    }

    public void badHit()
    {
        hitTimer = 100;
        myHaloHolder.SetActive(true);
    }

    public void setNum(string inString, float myAnglePassed, gameController dadPassed, int planetSet)
    {
        myDad = dadPassed;
        GameObject myTextObject = gameObject.transform.GetChild(0).gameObject;
        myTextObject.GetComponent<TextMesh>().text = inString;

        myAngle = myAnglePassed;

        List<string> myStrings = new List<string>()
        {
            "invaderGreen",
            "invaderRed",
            "invaderBlue",
            "invaderGreen",
            "invaderRed",
            "invaderBlue"
        };

        // Colour repeats every six levels, so levels 0 and 3 both load invaderGreen; the model is
        // parented keeping its local transform.
        invader = (GameObject)Instantiate(Resources.Load(myStrings[myDad.level % 6]));
        invader.transform.SetParent(gameObject.transform, false);

        if (myStrings[myDad.level % 6] == "invaderRed")
        {
            myTextObject.GetComponent<TextMesh>().transform.localPosition =
                new Vector3(myTextObject.GetComponent<TextMesh>().transform.localPosition.x,
                    myTextObject.GetComponent<TextMesh>().transform.localPosition.y + 0.05f,
                    myTextObject.GetComponent<TextMesh>().transform.localPosition.z);
            

        }
        
        
        getNewTarg();
        // Levels 0 to 8 set the pattern; any other level sets no movement flag, so the enemy only
        // faces the camera and animates in place. mySpeed indexes the speed table in Update and
        // stays 0 where a case leaves it unset, as in level 2.
        switch (myDad.level)
        {
            case 0:
                MOVE_ROUND = true;
                mySpeed = 0;
                break;
            
            case 1:
                MOVE_ROUND = true;
                MOVE_SIN_Y =true;
                mySpeed = 0;
                break;
            
            case 2:
                MOVE_TRACKER = true;
                break;
            
            case 3:
                MOVE_ROUND = true;
                MOVE_SIN_HYP = true;
                mySpeed = 1;
                break;
            
            case 4:
                MOVE_ROUND = true;
                MOVE_SIN_Y = true;
                mySpeed = 1;
                break;
            
            case 5:
                MOVE_TRACKER = true;
                mySpeed = 1;
                break;
            
            case 6:
                MOVE_ROUND = true;
                mySpeed = 2;
                break;
            
            case 7:
                MOVE_ROUND = true;
                MOVE_SIN_Y = true;
                MOVE_SIN_HYP = true;
                mySpeed = 2;
                break;
            
            case 8:
                MOVE_TRACKER = true;
                mySpeed = 2;
                break;
            
            default:
                break;
        }

    }

    public void absorbMe()
    {
        myHaloHolder.SetActive(true);
        myHaloHolder2.SetActive(true);
        hitTimer = 0;
        ABSORB = true;
    }
    
    void Update()
    {

        if (ABSORB == true)
        {
            // Absorption ignores hitTimer and the movement pattern: the enemy tumbles and closes
            // on spaceGuy at 1 unit per second, or 2 for tracker enemies.
            transform.Rotate(Vector3.left * Time.deltaTime*300);
            transform.Rotate(Vector3.up * Time.deltaTime*100);
            
            float step = 1.0f * Time.deltaTime;
            if (MOVE_TRACKER == true)
            {
                step = 2.0f * Time.deltaTime;
            }
            transform.position = Vector3.MoveTowards(transform.position,myDad.spaceGuy.transform.position, step);

            float dist = Vector3.Distance(myDad.spaceGuy.transform.position,transform.position);

            // Within 0.1 units the enemy asks myDad to remove it and then to check for a level up.
            if (dist < 0.1f && ALIVE == true)
            {
                myDad.removeBaddie(gameObject);
                myDad.checkLevelUp();
            }
        }
        else
        {

            // Row 0 is the orbit rate per second for speeds 0 to 2, so level 3 orbits at -75, the
            // opposite way to level 0; row 1 is the tracker speed in units per second.
            List<List<float>> moves = new List<List<float>>()
            {
                new List<float>() { 50.0f, -75.0f, 100.0f},
                new List<float>() { 0.5f, 0.75f, 1.0f}
            };

            if (MOVE_ROUND == true)
            {
                myAngle += Time.deltaTime*moves[0][mySpeed];
                
                float ang = myAngle;

                float trackRad = 0.5f;
                
                if (MOVE_SIN_HYP == true)
                {
                    trackRad = 0.5f;
                }

                // The orbit lies in the horizontal plane around control_HitTransform at radius
                // 0.5: JMath.getX feeds world x and JMath.getY feeds world z.
                double x = myDad.control_HitTransform.transform.position.x+trackRad*JMath.getX(ang);
                double y = myDad.control_HitTransform.transform.position.z+trackRad*JMath.getY(ang);

                float usey = myDad.control_HitTransform.transform.position.y+0.5f;

                if (MOVE_SIN_Y == true)
                {
                    // Bobs 0.1 units up and down as the angle advances.
                    usey = myDad.control_HitTransform.transform.position.y+0.5f+Mathf.Sin(ang/10.0f)*0.1f;
                }
                
                transform.position = new Vector3((float)x,usey ,(float)y);
            }

            if (MOVE_TRACKER == true)
            {
                

                float step = moves[1][mySpeed] * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position,targPosition,step);

                float dist = Vector3.Distance(targPosition,transform.position);

                // On reaching a target a new random one is chosen, so trackers keep wandering near
                // spaceGuy.
                if (dist < 0.1f && ALIVE == true)
                {
                    getNewTarg();
                }
            }
            

            transform.LookAt(myCamera.transform.position);
            // Keeps only the yaw from LookAt, adding half a turn and tilting -90 on x, so only the
            // heading follows the camera.
            transform.eulerAngles = new Vector3(-90,180+transform.eulerAngles.y,0);
            
            
            hitTimer -= 1;
        

            if (hitTimer < 1)
            {
                float targSize = transform.localScale.x;
                // Eases one fiftieth of the remaining gap toward 0.25 each frame: from 0 the scale
                // goes to 0.005, then about 0.0099.
                targSize = targSize + (0.25f - targSize)/50.0f;

                transform.localScale = new Vector3(targSize,targSize,targSize);
            
                // Every 50 frames of counting, the model's yaw swaps between +15 and -15 degrees,
                // giving a rocking step.
                if (Mathf.Abs(hitTimer) % 50 == 0)
                {
                    invader.transform.localRotation = Quaternion.Euler(0.0f, invaderAnimAng, 0.0f);
                    invaderAnimAng *= -1.0f;
                }
            
            }
            else
            {
                // While hit, each axis of the model gets a random scale around 0.45, and the halo
                // toggles every frame by the parity of hitTimer.
                invader.transform.localScale = new Vector3(0.45f + JMath.getRand(10) * 0.01f, 0.45f + JMath.getRand(10) * 0.01f, 0.45f + JMath.getRand(10) * 0.01f);
                
                if (hitTimer % 2 == 0)
                {
                    myHaloHolder.SetActive(true);
                }
                else
                {
                    myHaloHolder.SetActive(false);
                }

                if (hitTimer == 0)
                {
                    myHaloHolder.SetActive(false);
                }
                
            }
            
        }
    }
}
