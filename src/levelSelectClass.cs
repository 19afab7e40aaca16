/*
 * Title screen: plays the title music when a sound manager exists; startGame swaps it for the
 * teleport sound and loads the HelloAR scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelSelectClass : MonoBehaviour
{
	GameObject soundManagerObject;
	// Use this for initialization
	void Start () 
	{
		Debug.Log ("FART1");

		// Looked up by name once; every sound call is skipped when it is absent.
		soundManagerObject = GameObject.Find("soundManagerObject");


		if(soundManagerObject)
		{
			soundManagerObject.GetComponent<soundClass>().sndTitleMusic.Play (); 
		}

	}
	
	public void startGame()
	{
		if(soundManagerObject)
		{
			soundManagerObject.GetComponent<soundClass>().sndTitleMusic.Stop (); 
		}

		if(soundManagerObject)
		{
			soundManagerObject.GetComponent<soundClass>().sndArcadeTeleport.Play (); 
		}


		SceneManager.LoadScene ("HelloAR");
	}

	// Update is called once per frame
	void Update () 
	{
		
	}
}
