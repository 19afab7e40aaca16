/*
 * Exercises single game scripts by creating their GameObjects, running Engine.Frame so their
 * start-up code runs, then calling public methods and checking fields, saved prefs, the active
 * scene and which sounds play. Each test first calls Engine.Reset so no object from an earlier
 * test is still alive. FreshPrefs also points PLAYERPREFS_FILE at a new temp file, so saved values
 * start empty.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The scripts through their own calls and frames on the stand-in engine.</summary>
public class ScriptTests
{
	static void FreshPrefs()
	{
		// The GUID in the file name gives each call its own prefs file, so nothing another test
		// saved can be read back.
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt"));
		Engine.Reset();
	}

	static soundClass Sounds()
	{
		GameObject go = new GameObject("soundManagerObject", typeof(soundClass));
		for (int i = 0; i < 15; i++)
			go.AddComponent<AudioSource>();
		return go.GetComponent<soundClass>();
	}

	// {0} and {1} are the row's two numbers, {2} their sum and {3} their product.
	[Theory]
	[InlineData(0, 0, "{0} + {1} = ?", "{2}", "1", "Addition")]
	[InlineData(0, 1, "{0} + ? = {2}", "{1}", "1", "Addition")]
	[InlineData(1, 0, "{2} - {0} = ?", "{1}", "1", "Subtraction")]
	[InlineData(1, 1, "{2} - ? = {0}", "{1}", "1", "Subtraction")]
	[InlineData(2, 0, "{1} x {0}", "{3}", "{0}", "Times Tables")]
	[InlineData(3, 0, "{3} ÷ {0} = ?", "{1}", "1", "Division")]
	public void GetSumShowsEachKindOfRowWithTheAnswerFirst(int type, int gap, string sum, string answer, string step, string title)
	{
		Engine.Reset();
		// Finds the first planet set with a row whose column 6 equals type and whose column 5
		// equals gap, and then that row within the set; columns 0 and 1 are the two numbers.
		int set = SumDATA.sumList.FindIndex(s => s.Any(r => r[6] == type && r[5] == gap));
		int row = SumDATA.sumList[set].FindIndex(r => r[6] == type && r[5] == gap);
		float a = SumDATA.sumList[set][row][0], b = SumDATA.sumList[set][row][1];
		object[] values = { a, b, a + b, a * b };
		SumMaster master = new GameObject("GameController").AddComponent<SumMaster>();
		Engine.Frame();
		master.planetSet = set;
		master.timesPickList.Add(row);

		master.getSum();

		Assert.Equal(string.Format(sum, values), master.sumText);
		Assert.Equal(title + "\nHIT THE ANSWER", master.sumTitleText);
		float first = float.Parse(string.Format(answer, values)), divider = float.Parse(string.Format(step, values));
		// timesList must hold eleven values, starting at the answer and rising by the step. For
		// example, a times-tables row with a=3 and b=4 gives first 12 and step 3, so the list is
		// 12, 15, and so on up to 42.
		Assert.Equal(Enumerable.Range(0, 11).Select(k => first + k * divider), master.timesList);
	}

	[Fact]
	public void PersistantScriptReadsBackWhatWriteCookieSaved()
	{
		FreshPrefs();
		// The expected lockedList has 1 at positions 0, 1 and 4, and position 4 comes from this
		// pref.
		PlayerPrefs.SetInt("arAlienCookGame6tempArrayLock_4", 1);
		PersistantScript first = new GameObject("persistantObject").AddComponent<PersistantScript>();
		Engine.Frame();
		Assert.Equal(new[] { 1, 1, 0, 0, 1, 0 }, first.lockedList);
		first.mathGroup = 3;
		first.mathGroupPos = 1;
		first.writeCookie(1);
		// A write at position 1 alone leaves getProg(3) at 0.
		Assert.Equal(0, first.getProg(3));

		first.mathGroupPos = 0;
		first.writeCookie(1);
		// Reset drops the objects but leaves the environment variable and its file, so the second
		// instance starts from what writeCookie saved.
		Engine.Reset();
		PersistantScript second = new GameObject("persistantObject").AddComponent<PersistantScript>();
		Engine.Frame();

		Assert.Equal(new[] { 1, 1, 0, 0, 0 }, second.progList[3]);
		// Entries 0 and 1 of group 3 are now set, and getProg(3) counts them as 2.
		Assert.Equal(2, second.getProg(3));
		Assert.Equal(0, second.getProg(0));
	}

	[Fact]
	public void LevelSelectSceneStartsTheGameWithTheTeleportSound()
	{
		Engine.Reset();
		// The builder makes loading HelloAR create an object that the test can find by name.
		SceneManager.Register("HelloAR", () => new GameObject("inHelloAR"));
		soundClass sounds = Sounds();
		levelSelectClass select = new GameObject("levelSelect").AddComponent<levelSelectClass>();
		Engine.Frame();
		Assert.True(sounds.sndTitleMusic.isPlaying);

		select.startGame();
		Engine.Frame();

		Assert.False(sounds.sndTitleMusic.isPlaying);
		Assert.True(sounds.sndArcadeTeleport.isPlaying);
		Assert.Equal("HelloAR", SceneManager.activeSceneName);
		Assert.NotNull(GameObject.Find("inHelloAR"));
		// A Unity object converts to false once destroyed, so this checks that the scene load
		// removed the level-select object.
		Assert.False(select);
	}

	[Fact]
	public void NumberButtonSwellsOnceAndSnapsBackFourteenFramesLater()
	{
		Engine.Reset();
		butScript button = new GameObject("numberButton", typeof(butScript)).GetComponent<butScript>();
		new GameObject("number", typeof(TextMesh)).transform.SetParent(button.transform, false);
		Engine.Frame();
		button.setNum(7);
		Assert.Equal("7", button.transform.GetChild(0).GetComponent<TextMesh>().text);

		// The second immediate call still gives 1.1 rather than 1.21, so the swell does not stack.
		// A call after 13 frames also leaves 1.1, and the scale returns to 1 on the 14th frame.
		button.scaleUp();
		button.scaleUp();
		Assert.Equal(1.1f, button.transform.localScale.x, 5);
		for (int i = 0; i < 13; i++)
			Engine.Frame();
		button.scaleUp();
		Assert.Equal(1.1f, button.transform.localScale.x, 5);
		Engine.Frame();
		Assert.Equal(1f, button.transform.localScale.x, 5);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void BenchmarkSpawnsYellowLabelsAtTheOrigin(int spawnType)
	{
		Engine.Reset();
		Benchmark03 bench = new GameObject("bench").AddComponent<Benchmark03>();
		bench.SpawnType = spawnType;
		bench.NumberOfNPC = 3;
		bench.TheFont = new Font();
		Engine.Frame();

		// Labels are found by either text component, so both spawn types are counted against
		// NumberOfNPC.
		GameObject[] labels = Engine.liveObjects.Where(o => o.GetComponent<TMP_Text>() != null || o.GetComponent<TextMesh>() != null).ToArray();
		Assert.Equal(3, labels.Length);
		foreach (GameObject label in labels)
		{
			// The positions are compared as strings, so tiny float differences that would round
			// away in Vector3's printed form do not fail the test.
			Assert.Equal(Vector3.zero.ToString(), label.transform.position.ToString());
			if (spawnType == 0)
			{
				TextMeshPro text = label.GetComponent<TextMeshPro>();
				Assert.Equal(("@", 96f, TextAlignmentOptions.Center, new Color(1, 1, 0)), (text.text, text.fontSize, text.alignment, text.color));
			}
			else
			{
				TextMesh text = label.GetComponent<TextMesh>();
				Assert.Equal(("@", 96, TextAnchor.MiddleCenter, new Color(1, 1, 0)), (text.text, text.fontSize, text.anchor, text.color));
				// TextMesh labels must render with the font's own material.
				Assert.Same(bench.TheFont.material, label.GetComponent<Renderer>().sharedMaterial);
			}
		}
	}
}
