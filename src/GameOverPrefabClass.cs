/*
 * Game-over panel that swaps its logo for the win sprite after a completed galaxy; its button
 * resets the controller and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverPrefabClass : MonoBehaviour
{
	public gameController myDad;
	public Sprite myWinLogo;

	public GameObject goLogo;


	void Start()
	{
		if (myDad.GALAXY_COMPLETE) {
			goLogo.GetComponent<Image> ().sprite = myWinLogo;
		}
	}

	public void butHit () 
	{
		Debug.Log ("BUTTIE");
		
		myDad.resetFromGameOver();
		Destroy (this.gameObject);
	}
	


	// Update is called once per frame
	void Update () 
	{

	}
}
