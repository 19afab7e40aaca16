// The host: does what Unity and the game's scene and prefab files would. It lays out the scenes
// and prefabs the scripts expect on the stand-in engine (stubs/), runs the frames and passes on
// the player's typed commands. Engine scene files are not written; the art is blank placeholders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using GoogleARCore;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps what lasts between commands: the creature the camera follows and the sound counts at the
/// last report.
/// </summary>
public class Host
{
	const int FramesPerSecond = 60;
	/// <summary>
	/// While set, Run turns the camera to this transform after every frame; null leaves the camera
	/// where it is.
	/// </summary>
	Transform aimTarget;
	/// <summary>
	/// Play counts by sound at the last report; Report lists only the sounds whose count has risen
	/// since.
	/// </summary>
	Dictionary<string, int> heard;

	public bool running = true;

	/// <summary>Starts the program afresh: the splash scene, as Unity loads the build's first scene.</summary>
	public Host()
	{
		// Reset comes first: it clears objects, prefabs, scenes and AR planes, so the layout below
		// starts from nothing.
		Engine.Reset();
		// No sound manager exists yet, so every count starts at 0 and the first report lists any
		// sound the splash frames start.
		heard = Sounds();
		// Names layer 8 so that LayerMask.GetMask("baddieLayer") gives 1 << 8 = 256, the layer the
		// baddie prefab and the alien are put on below.
		LayerMask.layerNames[8] = "baddieLayer";
		// Prefabs are registered before any scene, and Register takes them out of the live
		// objects, so they neither run nor show on screen.
		LayOutPrefabs();
		// Scene layouts go to SceneManager under the names the scripts load; the splash is laid
		// out at once instead.
		SceneManager.Register("titleScene", LayOutTitle);
		SceneManager.Register("HelloAR", LayOutHelloAR);
		LayOutSplash();
		Run(2);
	}

	/// <summary>Runs one typed command and returns what the screen then shows.</summary>
	public string Do(string command)
	{
		// Repeated spaces are dropped; an empty line has no first word, so the default case prints
		// the help. press galaxy 2 gives rest "galaxy 2".
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = string.Join(" ", words.Skip(1));
		switch (words.FirstOrDefault())
		{
			case "wait":
				// A missing or unreadable number gives 0 frames: nothing runs, but the screen is
				// still reported.
				Run(Frames(rest));
				break;
			case "press":
				Button button = FindButton(rest);
				if (!button)
					return "the " + rest + " button is not on screen\n";
				button.Press();
				Run(1);
				break;
			case "touch":
				// touch alone holds for one frame and touch 0.5 for 30; an unreadable number gives
				// 0, which Touch raises to 1.
				Touch(words.Length > 1 ? Frames(rest) : 1);
				break;
			case "surface":
				// The plane is new in the very next frame, so this one frame is when
				// arController's New query returns it.
				Session.SeeSurface();
				Run(1);
				break;
			// Must precede the plain aim case: it stops following and points the camera at the
			// origin, where SeeSurface centres its surface.
			case "aim" when rest == "surface":
				aimTarget = null;
				GameObject.Find("First Person Camera")?.transform.LookAt(Vector3.zero);
				Run(1);
				break;
			case "aim":
				aimTarget = Aim(rest);
				if (!aimTarget)
					return "no creature shows " + rest + "\n";
				Run(1);
				break;
			case "quit":
				running = false;
				return "";
			default:
				return "commands: wait S, press story|start|galaxy N|back|place|again, surface, touch [S], aim N|alien|surface, quit\n";
		}
		return Report();
	}

	/// <summary>The screen, and the sounds started since the last report.</summary>
	public string Report()
	{
		Dictionary<string, int> now = Sounds();
		// Both maps hold the same keys, as both come from soundClass's fields; a count rising from
		// 2 to 3 lists that sound, and replacing heard keeps it from being listed again.
		string started = string.Join(", ", now.Where(s => s.Value > heard[s.Key]).Select(s => s.Key));
		heard = now;
		return Screen() + (started.Length > 0 ? "sounds: " + started + "\n" : "");
	}

	static int Frames(string seconds)
	{
		// Invariant culture so 1.5 reads the same in any locale; 0.01 s rounds to 1 frame, 0.005 s
		// to 0.
		bool given = double.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out double s);
		return given ? (int)Math.Round(s * FramesPerSecond) : 0;
	}

	/// <summary>
	/// Runs the frames, and one more where a scene was loaded, so that it has started. The camera
	/// turns to the aimed creature after each frame, so that the next frame shoots along the line
	/// that the screen shows.
	/// </summary>
	void Run(int frames)
	{
		// Taken before the frames, so a load started in any of them earns the extra frame.
		string scene = SceneManager.activeSceneName;
		for (int i = 0; i < frames; i++)
		{
			Engine.Frame();
			if (aimTarget)
				GameObject.Find("First Person Camera")?.transform.LookAt(aimTarget.position);
		}
		if (scene != SceneManager.activeSceneName)
			Engine.Frame();
	}

	/// <summary>A finger on the screen's centre for that many frames, then lifted.</summary>
	void Touch(int frames)
	{
		// The centre of the 1080 by 1920 screen, (540, 960), casts straight along the camera's
		// forward line.
		Input.mousePosition = new Vector3(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2, 0);
		for (int i = 0; i < Math.Max(frames, 1); i++)
		{
			Input.touchCount = 1;
			Input.mouseHeld = true;
			// Down only in the first frame, so arController places at most one anchor per touch,
			// while GetMouseButton stays true for every frame.
			Input.mouseDown = i == 0;
			Run(1);
		}
		Input.touchCount = 0;
		Input.mouseHeld = Input.mouseDown = false;
	}

	static Transform Aim(string what)
	{
		if (what == "alien")
			return Find<gameController>().FirstOrDefault()?.spaceGuy.transform;
		// Matches by the text of a baddie's first child, the prefab's number TextMesh, so aim 7
		// picks the first active baddie showing 7.
		return Find<BaddieClass>().FirstOrDefault(b => b.transform.GetChild(0).GetComponent<TextMesh>().text == what)?.transform;
	}

	static IEnumerable<T> Find<T>()
	{
		return Engine.liveObjects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<T>());
	}

	static Button FindButton(string which)
	{
		// Pairs of command word and object name; the even-index check keeps an object name such as
		// storyBut from being taken as a word.
		string[] names = { "story", "storyBut", "start", "startBut", "back", "leftClip", "place", "myPlaceBut", "again", "againBut" };
		int at = Array.IndexOf(names, which);
		if (at >= 0 && at % 2 == 0)
			return GameObject.Find(names[at + 1])?.GetComponent<Button>();
		if (which.StartsWith("galaxy ") && int.TryParse(which.Substring(7), out int n))
			return Find<levelSelButClass>().Select(b => b.GetComponent<Button>()).ElementAtOrDefault(n);
		return null;
	}

	/// <summary>How often each sound of the sound manager has been started, by its field's name.</summary>
	static Dictionary<string, int> Sounds()
	{
		soundClass sounds = GameObject.Find("soundManagerObject")?.GetComponent<soundClass>();
		// Keys are field names without their first three characters; fields that are not
		// AudioSources, or any field while no sound manager exists, count 0.
		return typeof(soundClass).GetFields()
			.Select(f => (name: f.Name.Substring(3), source: sounds ? f.GetValue(sounds) as AudioSource : null))
			.ToDictionary(s => s.name, s => s.source ? s.source.playCount : 0);
	}

	/// <summary>
	/// What the player sees, one line a button, script or object: its texts in quotes and its
	/// pictures (sprite or texture names) in brackets; then what the crosshairs rest on and the
	/// circle timer's cutoff.
	/// </summary>
	public string Screen()
	{
		StringBuilder screen = new StringBuilder("== " + SceneManager.activeSceneName + " ==\n");
		List<(GameObject owner, string item)> items = new List<(GameObject, string)>();
		foreach (GameObject go in Engine.liveObjects.Where(o => o.activeInHierarchy))
		{
			// The text of the first of Text, TMP_Text or TextMesh the object has; line breaks
			// become " / " so each owner stays on one line.
			string text = go.GetComponent<Text>()?.text ?? go.GetComponent<TMP_Text>()?.text ?? go.GetComponent<TextMesh>()?.text;
			if (!string.IsNullOrEmpty(text))
				items.Add((Owner(go), "\"" + text.Replace("\n", " / ") + "\""));
			Sprite sprite = go.GetComponent<Image>()?.sprite;
			if (sprite)
				items.Add((Owner(go), "[" + sprite.name + "]"));
			// Reading material gives the renderer its own copy on first use, so this read can add
			// one.
			Texture texture = go.GetComponent<SkinnedMeshRenderer>()?.material.mainTexture;
			if (texture)
				items.Add((Owner(go), "[" + texture.name + "]"));
		}
		// Groups keep the order in which owners first appear; "(Clone)" is dropped so copies read
		// like their prefab.
		foreach (IGrouping<GameObject, string> line in items.GroupBy(i => i.owner, i => i.item))
			screen.Append(line.Key.name.Replace("(Clone)", "")).Append(": ").AppendLine(string.Join(" ", line));
		GameObject camera = GameObject.Find("First Person Camera");
		// Casts along the camera's forward line up to 1000 on every layer; a hit without
		// BaddieClass is shown as alien, the alien's sphere being the only other collider laid
		// out.
		if (camera && Physics.Raycast(new Ray(camera.transform.position, camera.transform.forward), out RaycastHit hit, 1000, ~0))
			screen.AppendLine("crosshairs on: " + (hit.transform.GetComponent<BaddieClass>() ? hit.transform.GetChild(0).GetComponent<TextMesh>().text : "alien"));
		GameObject timer = GameObject.Find("circTimer");
		// A cutoff never set reads 0.00, since GetFloat falls back to 0.
		if (timer)
			screen.AppendLine("timer cutoff: " + timer.GetComponent<Renderer>().material.GetFloat("_Cutoff").ToString("0.00", CultureInfo.InvariantCulture));
		return screen.ToString();
	}

	/// <summary>The nearest button, or else the nearest of the game's scripts, that holds the object.</summary>
	static GameObject Owner(GameObject go)
	{
		// A button comes first, so its picture and label share a line; else the nearest script
		// from gameController's assembly; else the object itself.
		for (Transform t = go.transform; t != null; t = t.parent)
			if (t.GetComponent<Button>())
				return t.gameObject;
		for (Transform t = go.transform; t != null; t = t.parent)
			if (t.GetComponents<MonoBehaviour>().Any(b => b.GetType().Assembly == typeof(gameController).Assembly))
				return t.gameObject;
		return go;
	}

	// ---- the layout that Unity's scene and prefab files would hold ----

	static GameObject Make(string name, Transform parent, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		go.transform.SetParent(parent, false);
		return go;
	}

	static Sprite Blank(string name)
	{
		// The sprite takes the texture's name, so the screen shows each placeholder as [name].
		return Sprite.Create(new Texture2D(64, 64) { name = name }, new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f), 100);
	}

	static GameObject Picture(string name, Transform parent)
	{
		GameObject go = Make(name, parent, typeof(RectTransform), typeof(Image));
		go.GetComponent<Image>().sprite = Blank(name);
		return go;
	}

	static Button Press(GameObject go, UnityEngine.Events.UnityAction call)
	{
		Button button = go.AddComponent<Button>();
		button.onClick.AddListener(call);
		return button;
	}

	/// <summary>Every sprite field of the script gets a blank placeholder named after the field.</summary>
	static T Script<T>(GameObject go) where T : MonoBehaviour
	{
		// Reuses a script already added by Make, as for gameController, instead of adding a second
		// one.
		T script = go.GetComponent<T>() ?? go.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.FieldType == typeof(Sprite)))
			f.SetValue(script, Blank(f.Name));
		return script;
	}

	static Transform Canvas()
	{
		GameObject canvas = Make("Canvas", null, typeof(RectTransform));
		((RectTransform)canvas.transform).sizeDelta = new Vector2(1080, 1920);
		return canvas.transform;
	}

	static GameObject Effect(string name)
	{
		GameObject effect = Make(name, null);
		Make(name + "Particles", effect.transform, typeof(ParticleSystem));
		return effect;
	}

	static void LayOutSplash()
	{
		splashClass splash = Script<splashClass>(Make("splash", null));
		splash.soundManagerObject = Make("soundManagerObject", null, typeof(soundClass));
		for (int i = 0; i < 15; i++)
			splash.soundManagerObject.AddComponent<AudioSource>();
		splash.persistantObject = Make("persistantObject", null, typeof(PersistantScript));
	}

	static void LayOutTitle()
	{
		Make("EventSystem", null, typeof(EventSystem));
		titleClass title = Script<titleClass>(Make("title", Canvas()));
		title.storyBut = Make("storyBut", title.transform, typeof(RectTransform), typeof(Image), typeof(Animator));
		title.storyBut.GetComponent<Image>().sprite = title.Sprite1;
		Press(title.storyBut, title.storyButHit);
		title.startBut = Picture("startBut", title.transform);
		Press(title.startBut, title.startGame);
		title.storyText = Make("storyText", title.transform, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
	}

	static void LayOutHelloAR()
	{
		Make("EventSystem", null, typeof(EventSystem));
		GameObject camera = Make("First Person Camera", null, typeof(Camera));
		// From (0, 0.52, -1.74) toward the origin, a centre touch meets the 2 m surface at its
		// centre, well inside its 1 m half-extent.
		camera.transform.position = new Vector3(0, 0.52f, -1.74f);
		camera.transform.LookAt(Vector3.zero);
		gameController game = Script<gameController>(Make("GameController", null, typeof(gameController), typeof(SumMaster)));
		Script<arController>(Make("arController", null)).myGameController = game;

		Transform canvas = Canvas();
		messageGuiClass gui = Script<messageGuiClass>(Make("messageBar", canvas, typeof(RectTransform), typeof(Animator)));
		gui.myAnim = gui.GetComponent<Animator>();
		gui.testText = Make("message", gui.transform, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
		gui.leftClip = Picture("leftClip", gui.transform);
		Press(gui.leftClip, game.backButHit);
		gui.rightClip = Picture("rightClip", gui.transform);
		gui.bgClip = Picture("bgClip", gui.transform);
		gui.myPowerBar = game.myPowerBar = Picture("powerBar", gui.transform);
		game.myGui = gui;
		Make("circTimer", canvas, typeof(MeshRenderer));
		game.myPlaceBut = Picture("myPlaceBut", canvas);
		Press(game.myPlaceBut, game.fakeManDropped);
		game.testText = Make("testText", canvas, typeof(Text));
		game.myGunLeft = Make("myGunLeft", canvas, typeof(Animator));
		game.myGunRight = Make("myGunRight", canvas, typeof(Animator));
		game.myCrosshairs = Make("myCrosshairs", canvas, typeof(Animator));

		game.control_HitTransform = Make("control_HitTransform", null).transform;
		// The alien sits on layer 8 with a 0.15 sphere raised by 0.1, so the crosshairs raycast
		// can hit it.
		game.spaceGuy = Make("testSpaceGuy", game.control_HitTransform, typeof(Animator), typeof(SphereCollider));
		game.spaceGuy.layer = 8;
		SphereCollider body = game.spaceGuy.GetComponent<SphereCollider>();
		body.radius = 0.15f;
		body.center = new Vector3(0, 0.1f, 0);
		Make("alienShadow", game.spaceGuy.transform);
		Make("alien", game.spaceGuy.transform, typeof(SkinnedMeshRenderer));
		game.spaceGuySign = Make("spaceGuySign", game.control_HitTransform);
		game.spaceGuySign.transform.localPosition = new Vector3(0, 0.75f, 0);
		Make("sign", game.spaceGuySign.transform, typeof(TextMesh));
		game.spaceGuySign.SetActive(false);

		game.myBang = Effect("myBang");
		game.myBang.AddComponent<fireWorkLogic>();
		game.myTeleport = Effect("myTeleport");
		game.myLevelUp = Effect("myLevelUp");
		game.myJetFlame = Effect("myJetFlame");
	}

	static void LayOutPrefabs()
	{
		GameObject baddie = Make("butNew1", null, typeof(SphereCollider));
		baddie.layer = 8;
		baddie.GetComponent<SphereCollider>().radius = 0.4f;
		// The number must stay the prefab's first child: Aim and Screen read a baddie's number
		// through GetChild(0).
		Make("number", baddie.transform, typeof(TextMesh));
		BaddieClass baddieScript = Script<BaddieClass>(baddie);
		baddieScript.myHaloHolder = Make("myHaloHolder", baddie.transform);
		baddieScript.myHaloHolder2 = Make("myHaloHolder2", baddie.transform);
		Resources.Register("butNew1", baddie);
		foreach (string invader in new[] { "invaderGreen", "invaderRed", "invaderBlue" })
			Resources.Register(invader, Make(invader, null, typeof(MeshRenderer)));

		GameObject life = Picture("lifeLostGfk", null);
		life.transform.localPosition = new Vector3(-400, 860, 0);
		Resources.Register("lifeLostGfk", life);

		GameOverPrefabClass gameOver = Script<GameOverPrefabClass>(Make("gameOverPrefab", null, typeof(RectTransform)));
		gameOver.goLogo = Picture("gameOverLogo", gameOver.transform);
		Press(Picture("againBut", gameOver.transform), gameOver.butHit);
		Resources.Register("gameOverPrefab", gameOver.gameObject);

		LevelSelectPrefabClass levelSelect = Script<LevelSelectPrefabClass>(Make("levelSelectPrefab", null, typeof(RectTransform)));
		levelSelect.myText = Make("galaxyTitle", levelSelect.transform, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
		Resources.Register("levelSelectPrefab", levelSelect.gameObject);

		GameObject galaxy = Make("LevelSelectButton4", null, typeof(RectTransform), typeof(Button), typeof(levelSelButClass));
		Picture("galaxyPicture", galaxy.transform);
		Make("starsNeeded", galaxy.transform, typeof(RectTransform), typeof(Text));
		Make("galaxyName", galaxy.transform, typeof(RectTransform), typeof(TextMeshProUGUI));
		Transform stars = Make("stars", galaxy.transform, typeof(RectTransform)).transform;
		for (int i = 0; i < 5; i++)
			Picture("star", stars).AddComponent<butStarClass>();
		Resources.Register("LevelSelectButton4", galaxy);
	}
}
