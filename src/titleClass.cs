/*
 * Runs the title-screen story. Each press of storyBut moves one shared index forward, swaps the
 * button sprite, fires its animation and shows the matching story line. Once the last line is
 * shown, the start button appears, and startGame loads the HelloAR scene. Sounds play only when a
 * soundManagerObject exists in the scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class titleClass : MonoBehaviour {

	private GameObject soundManagerObject;

	public GameObject startBut;
	public GameObject storyBut;

	public Sprite Sprite1;
	public Sprite Sprite2;
	public Sprite Sprite3;
	public Sprite Sprite4;
	public Sprite Sprite5;

	public List <Sprite> startButList;

	private int storyButInt = 0;

	private Animator butAnim;
	public TextMeshProUGUI storyText;

	public static List<string>storyList = new List<string>(){
	"Aliens are coming to earth!",
	"They want to talk to us..",
	"But we can't understand them",
	"We need to learn their language!",
	"We need to TALK MATHS !",
	"Alright then - LET'S MEET SOME ALIENS!"
	};

	// Use this for initialization
	void Start () {
        Debug.Log("FART1");
        // Six sprites, one for each of the six story lines, both indexed by storyButInt; Sprite2
        // is used at two steps.
        startButList = new List<Sprite> { Sprite1, Sprite2, Sprite3, Sprite2, Sprite4, Sprite5 };
        startBut.SetActive (false);

        butAnim = storyBut.GetComponent<Animator> ();
		
		soundManagerObject = GameObject.Find ("soundManagerObject");
		if(soundManagerObject){
			soundManagerObject.GetComponent<soundClass> ().sndTitleMusic.Play ();
		}	
		doStory ();
	}

	void doStory(){
		storyText.text = storyList [storyButInt];
	}

	public void startGame (){
		if(soundManagerObject){
			soundManagerObject.GetComponent<soundClass> ().sndTitleMusic.Stop ();
		}
		if(soundManagerObject){
			soundManagerObject.GetComponent<soundClass> ().sndArcadeTeleport.Play ();
		}
		SceneManager.LoadScene("HelloAR");

	}

	public void storyButHit(){
		Debug.Log ("storyBut " + storyButInt);
		if(soundManagerObject){
			soundManagerObject.GetComponent<soundClass> ().sndClick.Play ();
		}
		storyButInt++;
		// Past the last line the index steps back to 5, so further presses only replay the click
		// sound and change nothing else.
		if (storyButInt == startButList.Count) {
			storyButInt--;
			return;
		} else {
			if (soundManagerObject) {
				soundManagerObject.GetComponent<soundClass> ().sndArcadeShot.Play ();
			}
			storyBut.GetComponent<Image> ().sprite = startButList [storyButInt];
			butAnim.SetTrigger ("butHitTrigger");
			doStory ();
			// Index 5 is the final line, so the start button is shown only after the whole story.
			if (storyButInt == startButList.Count - 1) {
				startBut.SetActive(true);
			}
		}
	}


	// Update is called once per frame
	void Update () {
	}
}
