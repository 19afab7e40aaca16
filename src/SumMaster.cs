/*
 * Builds one arithmetic question and its list of answer choices from the SumDATA tables.
 * checkPlanetSet reads the group and position from the persistent object to choose the planet and
 * alien sets. getSum then draws an unused row of that set at random and reads the operands from
 * columns 0 and 1, the gap type from column 5 and the operation from column 6. It writes the
 * question text and fills timesList with the target value and ten higher ones. Start must run
 * first, because it creates the lists that getSum uses.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

using System.Linq;

public class SumMaster : MonoBehaviour {

	public static List<float> sumList;
	public List<float> timesList;

	/// <summary>
	/// Row indices not yet asked this round: getSum removes each one it draws, so no row repeats
	/// until all nine are used and fillPickLists refills the list.
	/// </summary>
	public List<int> timesPickList;
	private List<int> timesPickListLocked;

	private int planetInt;
	public int planetSet;
	public int alienSet;

	public float num1;
	public float num2;
	public float num3;
	public int levelType;
	public int levelGapType;

	public string sumText;
	public string sumTitleText;

	public float mathDivider;

	public PersistantScript poScript;

	private int lastSumInt;

	// Use this for initialization
	void Start () {
		timesPickList = new List<int>();
		timesPickListLocked = new List<int>();
		timesList = new List<float>();

		sumText = string.Empty;
		
	}

	public void setMathGroup(int mathGroupP){

		GameObject poGameObject = GameObject.Find("persistantObject");
		if (poGameObject) {
			poGameObject.GetComponent<PersistantScript> ().mathGroup = mathGroupP;
			poGameObject.GetComponent<PersistantScript> ().mathGroupPos = 0;
		}
	}	

	/// <summary>
	/// Without the persistent object both sets fall back to 0; levelType here comes from row 0 and
	/// is replaced by getSum for the drawn row.
	/// </summary>
	public void checkPlanetSet(){
	
		GameObject poGameObject = GameObject.Find ("persistantObject");
		if (!poGameObject) {
			Debug.Log ("NOTHING THERE");
			planetSet = 0;
            alienSet = 0;
		}else{
		
			poScript = poGameObject.GetComponent<PersistantScript>();
            planetSet = SumDATA.sumGroupList[poScript.mathGroup][poScript.mathGroupPos];
            alienSet = SumDATA.alienGroupList[poScript.mathGroup][poScript.mathGroupPos];
            levelType = (int)SumDATA.sumList[planetSet][0][6];

            Debug.Log("Found PO planetSet=" + planetSet);

		}
	}

	void fillPickLists(){
		if (poScript) {
			planetSet = SumDATA.sumGroupList [poScript.mathGroup][poScript.mathGroupPos];
		}
		
		timesPickList.Clear();
		timesPickListLocked.Clear();
		// Rows 0 to 8, so each planet set must have at least nine rows.
		for(int r = 0; r < 9; r++) {
			timesPickList.Add(r);
			timesPickListLocked.Add(r);
		}

	}
	
	public void wrongAnswer(){
	}

	public void getSum(){
		Debug.Log ("** GET SUM **");
		timesList.Clear();

        if (timesPickList.Count == 0) {
			fillPickLists();
            Debug.Log("filling LISTS");
        }

        // pickInt is a position in the shrinking list, and planetInt is the row index stored at
        // that position.
        int pickInt = JMath.getRand(timesPickList.Count);
		timesList.Add (timesPickList[pickInt]);
		planetInt = timesPickList[pickInt];

        Debug.Log("planet SET **>" + planetSet);

        levelType = (int) SumDATA.sumList[planetSet][planetInt][6];
        levelGapType = (int) SumDATA.sumList[planetSet][planetInt][5];

        num1 = SumDATA.sumList[planetSet][planetInt][0];
		num2 = SumDATA.sumList[planetSet][planetInt][1];
		num3 = num2 + num1;
		mathDivider = 1;
		lastSumInt = timesPickList[pickInt];
		timesPickList.RemoveAt (pickInt);
		
		sumTitleText = SumDATA.sumStringList [levelType] + "\nHIT THE ANSWER";
		if(levelType == SumDATA.TYPE_MULT){
			sumText = num2 + " x " + num1;
			mathDivider = num1;
		}else if(levelType == SumDATA.TYPE_DIV){
			sumText = (num2 * num1) + " ÷ " + num1 + " = ?";
			mathDivider = 1;
		}else{
        	sumText = num1 + " + " + num2 + " = ?";
			if(levelType == SumDATA.TYPE_MINUS){
				sumText = num3 + " - " + num1 + " = ?";
			}
			if(levelGapType == SumDATA.GAP){
				sumText = num1 + " + ? = " + num3;
				if(levelType == SumDATA.TYPE_MINUS){
					sumText = num3 + " - ? = " + num1;
				}
            }
		}

		// In the shown formats the first choice is the answer; for example, multiplying 3 and 4
		// (num1 3, num2 4) gives 12 and then 15 up to 42, while adding them in the simple form
		// gives 7 and then 8 up to 17.
		float testInt = num2;
		float stepInt = 1;
		if(levelGapType == SumDATA.SIMPLE && levelType == SumDATA.TYPE_ADD){
			testInt = num2 + num1;
        }

        // Replaces the list cleared at the top, so timesList[0] is the target value and entries 1
        // to 10 are ten wrong choices, each one step higher.
        timesList=new List<float>(){testInt * mathDivider};

        for (int r = 0; r < 10; r++) {
            timesList.Add(mathDivider * (testInt + (stepInt * (r + 1))));
        }

        Debug.Log(pickInt + "< timesInt timesPickList.Count>" + timesPickList.Count + " timeList[0] " +  timesList[0]);
	}
}
