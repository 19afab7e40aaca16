/*
 * Runs the AR maths round loop: once a sum group is chosen, it scans for a surface, drops a
 * spaceman at the chosen anchor, rings him with answer-bearing baddies and lets the player shoot
 * them by raycast from the screen centre. Shared flags such as IN_PLAY, SURFACE_DETECTED,
 * POP_UP_ADDED, ANSWER_GIVEN and GAME_OVER gate what Update and the callbacks may do, while
 * frame-counted timers pace the drop, flicker and firing. A right answer removes a baddie and
 * checkLevelUp either raises the level or launches the spaceman; wrong answers and timeouts cost
 * lives until the game-over screen appears. The game-over screen is handed a reference back here
 * and returns control through resetFromGameOver.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GoogleARCore;

public class gameController : MonoBehaviour
{
	public int level = 0;
	public int lives = 1;


	public bool SURFACE_DETECTED = false;
	public bool POP_UP_ADDED = false;
	public bool ANSWER_GIVEN = true;
	public bool GAME_OVER = false;
	public bool LIFT_OFF = false;
	public bool NEW_ALIEN = true;
	public bool IN_PLAY = false;
	public bool GALAXY_COMPLETE = false;
	/// <summary>
	/// Set when the spaceman is shot, so Update restores his normal texture and height once after
	/// the hop timer runs out.
	/// </summary>
	bool SPACEMAN_HIT = false;
	public bool CLICK_FLAG = false;

	public GameObject spaceGuy;
	public GameObject spaceGuySign;
	public messageGuiClass myGui;
	public Transform control_HitTransform;
	public Vector3 liftOffPosition;
	public GameObject myGunLeft, myGunRight;
	public GameObject myCrosshairs;
	public GameObject myPowerBar;
	public GameObject myPlaceBut;
	Animator anim, crossAnim, spaceAnim;
	public Sprite myGunSprite0, myGunSprite1;
	/// <summary>
	/// gunInt counts frames the trigger is held so a shot fires every 15 frames; nextGunInt
	/// alternates the gun that animates, 0 for right, then 1 for left.
	/// </summary>
	int gunInt = 0, nextGunInt = 0;
	public GameObject myBang;
	public GameObject myTeleport;
	public GameObject myLevelUp;
	public GameObject myJetFlame;

	/// <summary>
	/// safeScanTimer and popTimer change by one per UpdateGame call, so they count frames, not
	/// seconds.
	/// </summary>
	public int safeScanTimer = 0;
	public int popTimer = 0;
	public int winTimer = 0;


	public float gameTimer = 0;
	/// <summary>
	/// Set to 50 when the spaceman is shot and drained at 75 per second, so his hop lasts about two
	/// thirds of a second.
	/// </summary>
	float spaceGuyHitTimer = 0;

	public int camAngle = 0;
	public List<GameObject> baddieList = new List<GameObject>();
	public List<GameObject> livesList = new List<GameObject>();
	public List<Color> colorList = new List<Color>() { Color.red, Color.cyan, Color.yellow};


	public GameObject testText;
	public GameObject myCamera;
	public SumMaster mySumMaster;

	GameObject myKid;
	Color originalColor;
	public int popInt;
	public soundClass soundManager;
	public PersistantScript poScript;

	int baddiesOnscreen;
	/// <summary>
	/// Filled in addBaddies with the baddieLayer mask; while it is still 0 the shooting raycast
	/// hits nothing.
	/// </summary>
	int layer_mask;
	int sum1, sum2, sumAnswer;

	GameObject myPlaneObject;
	Anchor myAnchorObject;

	/// <summary>
	/// Kept false here, so manDropped needs a real anchor and the place button is hidden at start.
	/// </summary>
	bool IN_EDITOR = false;

	Renderer myRenderer;

	void Start () 
	{
		GameObject locSoundManager = GameObject.Find("soundManagerObject");

		if (locSoundManager) {

			soundManager = locSoundManager.GetComponent<soundClass> ();

		} 
			
		myCamera = GameObject.Find ("First Person Camera");

		checkPO ();

		// Caches the body colour of child 1 before any flicker, so Update can put it back when
		// popTimer reaches 1.
		originalColor = spaceGuy.transform.GetChild (1).gameObject.GetComponent<SkinnedMeshRenderer> ().material.color;

		crossAnim = myCrosshairs.GetComponent<Animator> ();
		spaceAnim = spaceGuy.GetComponent<Animator>();
		// The animator is fetched above before the spaceman is hidden until a surface is chosen.
		spaceGuy.SetActive(false);

		addLevelSelectScreen ();

		if (!IN_EDITOR) {
			myPlaceBut.SetActive (false);
		}
	}
	 
	public void sumGroupChosen(int sumGroupIntP)
	{
		GetComponent<SumMaster> ().setMathGroup (sumGroupIntP);
		initGame ();
	}

	/// <summary>
	/// Three lives per game; resetMan fires the animator reset while the spaceman is active, then
	/// resetForNewMan hides him again and starts scanning.
	/// </summary>
	void initGame()
	{
		IN_PLAY = true;
		GAME_OVER = false;
		lives = 3;

		GetComponent<SumMaster>().checkPlanetSet();

		resetMan();
		doSpacemanMaterial(1);


		resetForNewMan ();
	}



	void checkPO()
	{
		GameObject persistantObject = GameObject.Find ("persistantObject");
		if (!persistantObject) {
			Debug.Log ("NOTHING THERE");
		}else
		{
			poScript = persistantObject.GetComponent<PersistantScript> ();
		}
	}

	void addBaddies()
	{
		
		baddiesOnscreen = 0;
		// Three baddies at level 0, one more per level, capped at six: level 2 gives 5, level 5 or
		// higher gives 6.
		int MAXBADDIES = 3 + level;
		if (MAXBADDIES > 6) {
			MAXBADDIES = 6;
		}

		GetComponent<SumMaster> ().getSum ();

		ANSWER_GIVEN = false;
		myKid = spaceGuySign.transform.GetChild (0).gameObject;

		myKid.GetComponent<TextMesh>().text = GetComponent<SumMaster>().sumText;
		myGui.updateGotSum(GetComponent<SumMaster>().sumTitleText);


		// Random start angle; baddie i sits at startRot + (360 / MAXBADDIES) * i, e.g. 120-degree
		// steps for three.
		float startRot = JMath.getRand(180);


		for (int i = 0; i < MAXBADDIES; i++) {
			GameObject butNew1 = (GameObject)Instantiate(Resources.Load("butNew1"));

			float offsetRot = (startRot + ((360 / MAXBADDIES) * i)) ;


			float rad = 0.5f;

			double xPos = rad * JMath.getX (offsetRot);
			double yPos = rad * JMath.getY (offsetRot);
			float walkOffset = 0.5f;

			layer_mask = LayerMask.GetMask (new string[]{"baddieLayer"});


			string sumText = GetComponent<SumMaster>().timesList[i].ToString();

			// Position is set before SetParent with worldPositionStays false, so these values
			// become local offsets from control_HitTransform: radius 0.5 on the ring, 0.5 up.
			butNew1.transform.position = new Vector3 ((float)xPos, walkOffset , (float)yPos);

			butNew1.GetComponent<BaddieClass> ().setNum (sumText, offsetRot, this, GetComponent<SumMaster>().planetSet);
			butNew1.transform.SetParent (control_HitTransform, false);

			// Only the first baddie, which shows timesList[0], is marked correct.
			if (i == 0) {
				butNew1.GetComponent<BaddieClass> ().CORRECT = true;
				
			}

			baddiesOnscreen++;

			baddieList.Add (butNew1);
		}

	}

	/// <summary>
	/// Removes and destroys only the first matching entry; an object not in the list is left alone.
	/// </summary>
	public void removeBaddie(GameObject badObjPassed)
	{
		for (int i = 0; i < baddieList.Count; i++) {
			GameObject badObj = baddieList [i];

			if (badObj == badObjPassed) {
				baddieList.RemoveAt (i);
				Destroy (badObjPassed);
				break;

			}
		}	
	}

	public void removeAllBaddies()
	{
		for (int i = 0; i < baddieList.Count; i++) {
			Destroy (baddieList [i]);

		}
		baddieList.Clear ();
	}

	public void removeAllLives()
	{
		for (int i = 0; i < livesList.Count; i++) {
			Destroy (livesList [i]);

		}
		livesList.Clear ();
	}

	public void resetMan()
	{
		popTimer = 0;
		winTimer = 0;
		spaceGuy.SetActive (true);
		doSpacemanMaterial (1);
		spaceAnim.SetTrigger ("resetTrigger");
	}






	/// <summary>
	/// Starts a fresh spaceman at level 0: clears the scan and drop flags so surfacesAvailable and
	/// alertAnchor accept input again after another 80 frames, stops the jet flame and parks him
	/// 0.181 above control_HitTransform.
	/// </summary>
	public void resetForNewMan()
	{
		GetComponent<SumMaster>().checkPlanetSet();

		spaceGuy.SetActive (false);
		spaceGuyHitTimer = 0;
		doSpacemanMaterial (1);
		safeScanTimer = 0;
		SURFACE_DETECTED = false;
		LIFT_OFF = false;

		myJetFlame.transform.GetChild (0).gameObject.GetComponent<ParticleSystem> ().Stop ();

		spaceGuy.transform.position = new Vector3(control_HitTransform.transform.position.x, control_HitTransform.transform.position.y +0.181f, control_HitTransform.transform.position.z);
		level = 0;
		POP_UP_ADDED = false;

		if (poScript) {
			myGui.updateGuiScan ("Message from PLANET " + SumDATA.sumGroupPlanetNameList [poScript.mathGroup].ToUpper() + " " + (poScript.mathGroupPos + 1) + "\nScanning for landing surface..", GetComponent<SumMaster>().alienSet);



			print ("ready for new guy" + poScript.mathGroupPos + " progLisCount= " + poScript.getProg (poScript.mathGroup));

			// Shows the new marker when his group position is beyond the progress count; e.g.
			// getProg returning 2 shows it from position 2 on.
			if (poScript.mathGroupPos > poScript.getProg (poScript.mathGroup) - 1) {
				myGui.showNew ();
			}
		}



		soundManager.sndScanMusic.Play ();

		crossAnim.SetTrigger ("scanTrigger");
		print ("scanTrigger!");
	}

	/// <summary>
	/// Loads AlienTextures/ plus the name for alienSet onto child 1's material, with no suffix for
	/// 1 and the number otherwise, e.g. 2 for the win look, 3 for the hit look.
	/// </summary>
	void doSpacemanMaterial(int matInt = 1)
	{
		string topper = SumDATA.spaceManList [GetComponent<SumMaster>().alienSet];
		string postfix = matInt.ToString();
		if (matInt == 1) {
			postfix = string.Empty;
		}

		Debug.Log ("**doSpacemanMaterial** alienSet=" + GetComponent<SumMaster>().alienSet + " topper=" + topper + postfix);

		Texture myTex = Resources.Load ("AlienTextures/" + topper + postfix, typeof(Texture)) as Texture;
		spaceGuy.transform.GetChild(1).gameObject.GetComponent<SkinnedMeshRenderer> ().material.mainTexture = myTex;
	}


	public void setNextLevel()
	{
		// Level rises within the current spaceman; resetForNewMan sets it back to 0.
		level++;
		removeAllBaddies ();	
		spaceGuy.SetActive(true);
		resetMan();
		manDropped ();
	}

	public void checkLevelUp()
	{
		soundManager.sndSonar.Play ();
		// With no baddies left, further entries in timesPickList mean another level with the same
		// spaceman; otherwise he lifts off and getNewSpaceMan brings the next one after its wait.
		if (baddieList.Count == 0) {
			if (GetComponent<SumMaster>().timesPickList.Count > 0) {
				
				myLevelUp.transform.GetChild (0).gameObject.GetComponent<ParticleSystem> ().Play ();
				soundManager.sndArcadeUp.Play ();

				setNextLevel ();



			} else {
				
				resetMan ();
				LIFT_OFF = true;

				myJetFlame.transform.GetChild (0).gameObject.GetComponent<ParticleSystem> ().Play ();

				soundManager.sndTakeOff.Play ();

				StartCoroutine (getNewSpaceMan ());

				doSpacemanMaterial (2);


				Debug.Log ("LAUNCH SPACEMAN");
				myGui.doText ("MISSION COMPLETE!",38);
				myGui.removeBackBut ();

				spaceAnim.SetTrigger ("flyTrigger");

				if (poScript) {

					poScript.writeCookie (1);

				}




			}
		} else {
			
			// While baddies remain, the first listed one runs absorbMe.
			baddieList [0].GetComponent<BaddieClass> ().absorbMe();



		}




	}

	/// <summary>
	/// The correct baddie is removed and scored, then the next listed baddie runs absorbMe; a wrong
	/// one gets badHit, SumMaster is told, and a life is lost.
	/// </summary>
	public void checkAnswer(RaycastHit hit1)
	{
		if (hit1.transform.gameObject.GetComponent<BaddieClass> ().CORRECT) {

			addFirework (hit1.transform.gameObject.transform.position);
			myGui.sumAnswered (true);
			spaceGuySign.SetActive (false);

			removeBaddie (hit1.transform.gameObject);

			baddieList [0].GetComponent<BaddieClass> ().absorbMe();
			doSpacemanMaterial (2);
			spaceAnim.SetTrigger ("winTrigger");
			// While winTimer is above 0, Update increments camAngle.
			winTimer = 200;

			ANSWER_GIVEN = true;

			soundManager.sndExplode.Play ();



		} else {

			hit1.transform.gameObject.GetComponent<BaddieClass> ().badHit ();

			soundManager.sndArcadeBloop.Play ();
			soundManager.sndArcadeZap.Play ();
			myGui.sumAnswered (false);
			  
			GetComponent<SumMaster>().wrongAnswer();

			lifeLost ();
		}
	}

	void lifeLost()
	{
		lives--;

		GameObject	lifeMarker = (GameObject)Instantiate(Resources.Load("lifeLostGfk"));
		lifeMarker.transform.SetParent (GameObject.Find ("Canvas").transform, false);
		// Markers step 50 units right per loss: starting from three lives the first lands at x-50,
		// the second at x, the third at x+50.
		lifeMarker.transform.localPosition = new Vector3 (lifeMarker.transform.localPosition.x + 50 - (lives * 50), lifeMarker.transform.localPosition.y  , lifeMarker.transform.localPosition.z );

		livesList.Add (lifeMarker);

		// The GAME_OVER check makes the game-over screen spawn only once.
		if (lives == 0 && !GAME_OVER) {
		
			
			GAME_OVER = true;
			myGui.gameOver ();
			doSpacemanMaterial (1);

			StartCoroutine (addGameOverScreen());
		}



	}


	/// <summary>
	/// After 1.5 seconds, stops UpdateGame, plays the win or lose sound, clears baddies and opens
	/// the game-over panel with a link back here.
	/// </summary>
	IEnumerator addGameOverScreen()
	{
		yield return new WaitForSeconds (1.5f);

		IN_PLAY = false;

		if (GALAXY_COMPLETE) {
			soundManager.sndLevelComplete.Play ();
		} else {
			soundManager.sndGameOver.Play ();
		}

		removeAllBaddies ();

		GameObject goScreen = (GameObject)Instantiate(Resources.Load("gameOverPrefab"));
		goScreen.transform.SetParent (GameObject.Find ("Canvas").transform, false);
		goScreen.GetComponent<GameOverPrefabClass> ().myDad = GetComponent<gameController>();
		Debug.Log ("GO SCREEN");
	}


	public void backButHit()
	{
		// Ignored outside play and once game over has begun; the game-over panel's button does the
		// reset then.
		if (IN_PLAY && !GAME_OVER) {

			print ("BACK BUT HIT");
			IN_PLAY = false;
			resetFromGameOver ();
		}

	}

	/// <summary>
	/// Clears the win flag, baddies, life markers and sign, then reopens level select; lives and
	/// level are set again by initGame and resetForNewMan.
	/// </summary>
	public void resetFromGameOver()
	{
		Debug.Log ("RESET IT ALL SCREEN");
		if (GALAXY_COMPLETE) {
			GALAXY_COMPLETE = false;
		}
		removeAllBaddies ();	
		removeAllLives ();
		spaceGuySign.SetActive (false);
		addLevelSelectScreen();
	}



	void addLevelSelectScreen()
	{
		GameObject lsScreen = (GameObject)Instantiate(Resources.Load("levelSelectPrefab"));
		lsScreen.transform.SetParent (GameObject.Find ("Canvas").transform, false);
		lsScreen.GetComponent<LevelSelectPrefabClass> ().myDad = GetComponent<gameController> ();
		Debug.Log ("LS SCREEN");
	}

	/// <summary>
	/// After 7 seconds of lift-off, advances the group position; stepping past 4 wraps it to 0 and
	/// ends the galaxy with the win screen. Without a PersistantScript the next spaceman just
	/// starts.
	/// </summary>
	IEnumerator getNewSpaceMan()
	{
		yield return new WaitForSeconds(7.0f);

		bool galaxyTest = false;

		if (poScript) {
			poScript.mathGroupPos++;

			if (poScript.mathGroupPos > 4) {
				
				poScript.mathGroupPos = 0;
				galaxyTest = true;
			}
		}

		 if(galaxyTest){
			GALAXY_COMPLETE = true;
			StartCoroutine(addGameOverScreen());

		}else		
		{
			resetForNewMan();
		}


	}


	public void alertPlane(GameObject planeObject, MeshFilter mf)
	{


		myPlaneObject = planeObject;
		testText.GetComponent<Text> ().text = "POP:" + planeObject.transform.localScale.ToString() + "  " + mf.gameObject.transform.localScale.ToString();



	}


	public void surfacesAvailable()
	{
		// Ignores surface reports during the first 80 frames of a scan and after the first
		// accepted one, which stops the scan music and prompts for a drop.
		if (!SURFACE_DETECTED && safeScanTimer > 80 ) {
			soundManager.sndScanMusic.Stop ();

			crossAnim.SetTrigger ("dropTrigger");
			soundManager.sndArcadeUp.Play ();

			myGui.updateGuiChooseDrop ();
			SURFACE_DETECTED = true;

		}
	}

	public void alertAnchor(Anchor anchorObject, TrackableHit hit)
	{
		// Accepts only the first anchor per spaceman, after the 80-frame settle:
		// control_HitTransform is reparented to the anchor and moved to the hit pose.
		if (!POP_UP_ADDED && safeScanTimer > 80) {
			myAnchorObject = anchorObject;
			control_HitTransform.transform.parent = anchorObject.transform;
			control_HitTransform.transform.position = hit.Pose.position;

			StartCoroutine(showTeleport ());

			soundManager.sndTeleport2.Play ();

			POP_UP_ADDED = true;
			manDropped();
		}
	}

	public void addFirework(Vector3 badTransform)
	{
		myBang.transform.position = badTransform;


		myBang.GetComponent<fireWorkLogic> ().bangMe ();
	}

	/// <summary>
	/// Drops the spaceman after moving the camera to a fixed spot, without placing an anchor.
	/// </summary>
	public void fakeManDropped()
	{
		myCamera.transform.position = new Vector3 (0, 0.52f, -1.74f);

		StartCoroutine(showTeleport ());

		soundManager.sndTeleport2.Play ();

		manDropped ();
	}

	IEnumerator showTeleport()
	{
		yield return new WaitForSeconds (0.25f);


		crossAnim.SetTrigger ("fireTrigger");
		crossAnim.ResetTrigger ("scanTrigger");
		print ("fireTrigger");
		NEW_ALIEN = true;

		myTeleport.transform.GetChild(0).gameObject.GetComponent<ParticleSystem>().Play();


	}

	/// <summary>
	/// Outside the editor it needs an anchor; without one it only hides the place button. It snaps
	/// control_HitTransform to the anchor, sets the lift-off target 10 units above, spawns baddies
	/// and restarts popTimer and the 100-point answer clock.
	/// </summary>
	public void manDropped()
	{

		soundManager.sndScanMusic.Stop ();

		if (IN_EDITOR) {
			
		} else {
			
			if (myAnchorObject == null) {
				
				myPlaceBut.SetActive (false);
				return;
			}
		
			myPlaceBut.SetActive (false);

			control_HitTransform.position = myAnchorObject.transform.position;
			control_HitTransform.rotation = myAnchorObject.transform.rotation;
		}

		liftOffPosition = new Vector3(control_HitTransform.transform.position.x, control_HitTransform.transform.position.y + 10f, control_HitTransform.transform.position.z);


		soundManager.sndArcadeTeleport.Play ();

		spaceGuy.SetActive (true);

		addBaddies ();

		popTimer = 100;


		gameTimer = 100.0f;
	}



	void Update () 
	{

		if (IN_PLAY) {
			UpdateGame ();
		}
	}

	void UpdateGame()
	{
		popTimer--;
		spaceGuyHitTimer -= 75.0f * Time.deltaTime;
		safeScanTimer++;

		if (safeScanTimer == 1000 && !SURFACE_DETECTED) {
			myGui.doText ("Surface not being picked up - Try increasing the light",36);

		}

		if (baddieList.Count > 0 && !ANSWER_GIVEN && !GAME_OVER) {
			// The answer clock drains 0.1 per frame, 0.2 above level 2, so a full 100 lasts 1000
			// or 500 frames; the circTimer cutoff shows the spent share, e.g. 75 left gives 0.25.
			gameTimer -= 0.1f;

			if (level > 2) {
				gameTimer -= 0.1f;
			}

			Renderer rend = GameObject.Find ("circTimer").GetComponent<Renderer> ();

			rend.material.SetFloat("_Cutoff", 1.0f - gameTimer/100.0f);
		

			// A timeout costs a life and refills the clock for the same sum.
			if (gameTimer < 1) {
				

				soundManager.sndArcadeBloop.Play ();
				gameTimer = 100;
				lifeLost ();
				
				
				
			}


		}

		bool LETS_FIRE = false;

		if (Input.touchCount > 0 || Input.GetMouseButton (0)) {
			// Firing waits until popTimer is under 50, 50 frames after the drop; gunInt is 0 on
			// the first held frame, so a shot fires at once and then every 15 frames.
			if (!GAME_OVER && popTimer <50) {
				
				if (gunInt % 15 == 0) {
					LETS_FIRE = true;

					if (nextGunInt == 1) {
						anim = myGunLeft.GetComponent<Animator> ();
					} else {
						anim = myGunRight.GetComponent<Animator> ();
					}

					anim.SetTrigger ("fireTrigger");
					soundManager.sndArcadeShot.Play ();
					nextGunInt++;
					if (nextGunInt > 1) {
						nextGunInt = 0;
					}



				}
				gunInt++;
			} else {
				gunInt = 0;
			}
		} else {
			gunInt = 0;
		}

		if (spaceGuy) 
		{
			if (LIFT_OFF) {
				float step = 0.25f * Time.deltaTime; // calculate distance to move

				spaceGuy.transform.position = Vector3.MoveTowards (spaceGuy.transform.position, liftOffPosition, step);


			} else if (spaceGuyHitTimer > 0) {

				// Timer 50 to 0 maps to 180 to 0 degrees, so the sine lifts him from 0 to 0.5 and
				// back; at 25 he is at the top, 0.681.
				float normalTimer = spaceGuyHitTimer / 50.0f; //mapped between 1 and 0

				float sinny = 180.0f * normalTimer;

				spaceGuy.transform.localPosition = new Vector3 (spaceGuy.transform.localPosition.x, 0.181f + (0.5f * Mathf.Sin (sinny * Mathf.Deg2Rad)), spaceGuy.transform.localPosition.z);
			} else if (spaceGuyHitTimer < 0 && SPACEMAN_HIT) {
				doSpacemanMaterial (1);
				SPACEMAN_HIT = false;
				spaceGuy.transform.localPosition = new Vector3 (spaceGuy.transform.localPosition.x, 0.181f, spaceGuy.transform.localPosition.z);
			} 
		

		
			// Only yaw is kept so he turns to the camera without tipping; the sign gets an extra
			// 180 degrees on top.
			spaceGuy.transform.LookAt (myCamera.transform.position);

			spaceGuy.transform.eulerAngles = new Vector3 (0, spaceGuy.transform.eulerAngles.y, 0);
			spaceGuySign.transform.LookAt( myCamera.transform.position);
			spaceGuySign.transform.eulerAngles = new Vector3 (0, spaceGuySign.transform.eulerAngles.y + 180, 0);






			// While popTimer counts down from 100 the body flickers through colorList each frame;
			// at 1 the cached colour returns and NEW_ALIEN is cleared; at 70 the sum sign appears.
			if (popTimer > 1 && NEW_ALIEN) {
				spaceGuy.transform.GetChild (1).gameObject.GetComponent<SkinnedMeshRenderer> ().material.color = colorList [JMath.getRand (colorList.Count)];
			
		
			} else if (popTimer == 1) {
				NEW_ALIEN = false;
				spaceGuy.transform.GetChild (1).gameObject.GetComponent<SkinnedMeshRenderer> ().material.color = originalColor;
			}


			if (popTimer == 70) {
				spaceGuySign.SetActive (true);
			}
			if (winTimer > 0) {
				camAngle++;
			}


		} else {

		}


		if (Input.GetMouseButton (0) && LETS_FIRE) {
			CLICK_FLAG = true;

			Ray ray = myCamera.GetComponent<Camera>().ScreenPointToRay(new Vector2(Screen.width/2, Screen.height/2));




			RaycastHit hit1; 
			if (Physics.Raycast (ray, out hit1, 1000000.0f, layer_mask)) {
			
				Debug.Log ("hit at " + hit1.transform.name);
				// Baddie hits count only before lift-off and while that baddie's hitTimer is under
				// 1; a hit on the spaceman starts his hop and hit texture unless a hop is already
				// running.
				if (hit1.transform.name.IndexOf ("but") != -1 && !LIFT_OFF) {
					if (hit1.transform.gameObject.GetComponent<BaddieClass> ().hitTimer < 1.0f) {
						checkAnswer (hit1);	
					} else {
						Debug.Log ("hitTimer= " + hit1.transform.gameObject.GetComponent<BaddieClass> ().hitTimer);
					}

				} else if (hit1.transform.name.IndexOf ("testSpaceGuy") != -1 && spaceGuyHitTimer < 0.0f) {
						soundManager.sndScream.Play ();

						spaceGuyHitTimer = 50;
						doSpacemanMaterial (3);
						SPACEMAN_HIT = true;
					
				} 
			}

		} else {
			CLICK_FLAG = false;
		}


		if (POP_UP_ADDED) {

		}
	}
}
