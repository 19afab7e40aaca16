/*
 * Holds the player's saved progress for the session. On start it loads, for each group, an unlock
 * flag and one progress value per position from PlayerPrefs, and fills in defaults for missing
 * keys. Other scripts read a group's progress through getProg and record a result at the current
 * group and position through writeCookie, which updates the save and the in-memory list together.
 */
using System.Collections.Generic;
using UnityEngine;

public class PersistantScript : MonoBehaviour
{
    public int mathGroup;
    public int mathGroupPos;
    public int currentAlien;
    /// <summary>
    /// Indexed by group, then position; a zero entry marks a position not yet done.
    /// </summary>
    public List<List<int>> progList;
    /// <summary>
    /// One entry per group: 1 is unlocked, 0 is locked.
    /// </summary>
    public List<int> lockedList;
    //cookie
    string cookString = "arAlienCookGame6";

    void Start()
    {
        mathGroup = 0;
        mathGroupPos = 0;
        levelCookie();

    }

    ////// cookie stuff

    private void levelCookie()
    {
        Debug.Log("------------ NOW LET US CHECK THE PROG FILES X-----------");
        progList = new List<List<int>>();
        lockedList = new List<int>();
        for (int i = 0; i < SumDATA.sumGroupList.Count; i++)
        {
            Debug.Log("------------ SECTION --------------" + i);
            List<int> templist = new List<int>();
            progList.Add(templist);
            int tempInt = PlayerPrefs.GetInt(cookString + "tempArrayLock_" + i);
            if (PlayerPrefs.HasKey(cookString + "tempArrayLock_" + i))
            {
                lockedList.Add(tempInt);
            }
            else
            {
                // With no saved flag, the first two groups start unlocked and the rest locked.
                if (i < 2)
                {
                    lockedList.Add(1);
                } else
                {
                    lockedList.Add(0);
                }
                
            }

            for (int j = 0; j < SumDATA.sumGroupList[i].Count; j++)
            {
                Debug.Log(" tempInt =>" + PlayerPrefs.HasKey(cookString + "tempArray_" + i + "_" + j) + "<");
                tempInt = PlayerPrefs.GetInt(cookString + "tempArray_" + i + "_" + j);
                if (PlayerPrefs.HasKey(cookString + "tempArray_" + i + "_" + j))
                {
                    templist.Add(tempInt);
                }
                else
                {
                    templist.Add(0);
                }

            }
        }
    }

    /// <summary>
    /// Returns the index of the first zero entry, or the group size when no entry is zero; for
    /// [1,1,0,1] it returns 2, and for [1,1,1] it returns 3.
    /// </summary>
    public int getProg(int val = 0) {
        int retInt = -1;
        for (int j = 0; j < SumDATA.sumGroupList[val].Count; j++)
        {
            if (progList[val][j] == 0 && retInt == -1)
                retInt = j;
        }
        if (retInt == -1)
            retInt = SumDATA.sumGroupList[val].Count;
        return retInt;
    }

    //// cookie stuff
    public void writeCookie(int val = 0)
    {
        Debug.Log("------------ WRITING PROG FILES X-----------");
        PlayerPrefs.SetInt(cookString + "tempArray_" + mathGroup + "_" + mathGroupPos, val);
        // mathGroup and mathGroupPos must point inside progList, or this index throws.
        progList[mathGroup][mathGroupPos] = val; //update right away
        Debug.Log("----group=" + mathGroup + " pos=" + mathGroupPos);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
