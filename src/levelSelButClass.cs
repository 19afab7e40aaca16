/*
 * Level-select button that counts hits and, on each moveStars call, eases its scale a fifth of the
 * way toward 1.2 times its start size while moving every star under child 3.
 */
using UnityEngine;

public class levelSelButClass : MonoBehaviour
{
	public int hits = 0;

	GameObject starHolder;
	Vector3 myBaseScale;

	// Use this for initialization
	void Start () 
	{
		starHolder = this.transform.GetChild (3).gameObject;
		myBaseScale = this.transform.localScale;

	}

	public void resetScale()
	{
		this.transform.localScale = myBaseScale;
	}
	
	public void moveStars()
	{
		// From a base scale of 1: 1.04, then 1.072; resetScale snaps back.
		this.transform.localScale += ((myBaseScale * 1.2f) - this.transform.localScale)/5.0f;

		for (int i = 0; i < starHolder.transform.childCount; i++) {

			GameObject sParticle = starHolder.transform.GetChild (i).gameObject;
			sParticle.GetComponent<butStarClass> ().moveMe ();



		}
	}

	public void hitMe()
	{
		hits++;
	}
}
