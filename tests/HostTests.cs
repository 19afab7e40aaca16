/*
 * Drives the program from its first screen through the title story and the galaxy select with the
 * Play helper, which feeds the host typed commands and keeps the last screen text. Each test
 * builds its own Play, so it starts with a fixed random seed and a new prefs file, unless it
 * passes in a file it wrote first or one another Play has saved to. Assertions mostly read that
 * screen text; some reach live components through GameObject.Find or Play.Find to check state the
 * screen does not show.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The start, the title and the galaxy select, through the host's commands.</summary>
public class HostTests
{
	[Fact]
	public void SplashKeepsSoundsAndProgressAndOpensTheTitle()
	{
		Play play = new Play();

		Assert.StartsWith("== titleScene ==", play.screen);
		Assert.Contains("sounds: TitleMusic", play.screen);
		soundClass sounds = GameObject.Find("soundManagerObject").GetComponent<soundClass>();
		AudioSource[] sources = sounds.GetComponents<AudioSource>();
		// Comparing whole arrays checks two things: the sound manager carries exactly these
		// fifteen AudioSource components, and each field refers to the source at this position.
		Assert.Equal(new[] { sounds.sndArcadeShot, sounds.sndArcadeZap, sounds.sndArcadeBloop, sounds.sndArcadeTeleport, sounds.sndSonar,
			sounds.sndTitleMusic, sounds.sndScanMusic, sounds.sndExplode, sounds.sndArcadeUp, sounds.sndScream, sounds.sndTakeOff,
			sounds.sndTeleport2, sounds.sndClick, sounds.sndLevelComplete, sounds.sndGameOver }, sources);
		// With no saved prefs, the first two entries of the locked list are 1 and the other four
		// are 0.
		Assert.Equal(new[] { 1, 1, 0, 0, 0, 0 }, GameObject.Find("persistantObject").GetComponent<PersistantScript>().lockedList);
		Assert.Null(GameObject.Find("splash"));
	}

	[Fact]
	public void StoryStepsThroughSixLinesAndStartOpensTheGame()
	{
		Play play = new Play();
		Assert.Contains("storyBut: [Sprite1]", play.screen);
		string[] pictures = { "Sprite2", "Sprite3", "Sprite2", "Sprite4", "Sprite5" };
		// The loop covers presses 1 to 5, and pictures[line - 1] is the picture after press number
		// line. So the first press shows Sprite2, the fifth shows Sprite5, and startBut appears
		// only after the fifth.
		for (int line = 1; line < 6; line++)
		{
			play.Do("press story");
			Assert.Contains("storyBut: [" + pictures[line - 1] + "]", play.screen);
			Assert.Contains("\"" + titleClass.storyList[line] + "\"", play.screen);
			Assert.Contains("sounds: ArcadeShot, Click", play.screen);
			Assert.Equal(line == 5, play.screen.Contains("startBut"));
		}

		string last = play.screen;
		Assert.DoesNotContain("ArcadeShot", play.Do("press story"));
		// Everything above the sounds line must be unchanged, so a sixth press leaves the story
		// where it was and plays nothing.
		Assert.Equal(last.Split("sounds:")[0], play.screen.Split("sounds:")[0]);

		play.Do("press start");
		Assert.StartsWith("== HelloAR ==", play.screen);
		Assert.Contains("ArcadeTeleport", play.screen);
		Assert.False(GameObject.Find("soundManagerObject").GetComponent<soundClass>().sndTitleMusic.isPlaying);
	}

	static string Galaxy(string screen, int n)
	{
		// Returns the n-th galaxy button line, counting from zero; it throws if there are fewer
		// lines than that.
		return screen.Split('\n').Where(l => l.StartsWith("LevelSelectButton4:")).ElementAt(n);
	}

	[Fact]
	public void GalaxySelectShowsStarsUnlocksAtThresholdAndStartsOnSecondPress()
	{
		string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		// Writes five entries under index 0 and one under index 1, which the asserts below expect
		// to show as five done stars on the first galaxy and one on the second.
		File.WriteAllLines(prefs, Enumerable.Range(0, 5).Select(j => "arAlienCookGame6tempArray_0_" + j + "=1").Append("arAlienCookGame6tempArray_1_0=1"));
		Play play = new Play(prefs);
		play.ToGalaxySelect();

		Assert.Equal(6, play.screen.Split('\n').Count(l => l.StartsWith("LevelSelectButton4:")));
		// Splitting on the marker and subtracting one counts its uses: a line holding it five
		// times splits into six pieces.
		Assert.Equal(5, Galaxy(play.screen, 0).Split("[starDoneClip]").Length - 1);
		Assert.Equal(1, Galaxy(play.screen, 1).Split("[starDoneClip]").Length - 1);
		Assert.Contains("[butLockedClip] \"6\" \"Multiplication\"", play.screen);

		play.Do("wait 1");
		Assert.Contains("\"*GALAXY UNLOCKED*\"", play.screen);
		Assert.Contains("sounds: ArcadeUp, Sonar", play.screen);
		Assert.StartsWith("LevelSelectButton4: [butUnlockedClip] \"Multiplication\" [star]", Galaxy(play.screen, 2));
		Assert.Contains("[butLockedClip] \"10\" \"Division\"", play.screen);

		// Pressing a galaxy that is still locked must leave the unlock message on the screen.
		play.Do("press galaxy 3");
		Assert.Contains("\"*GALAXY UNLOCKED*\"", play.screen);
		// The first press on an open galaxy only selects it: its name shows, its button grows past
		// 1.1 and one of its children is turned. The second press starts it.
		play.Do("press galaxy 1", "wait 0.2");
		Assert.Contains("\"The Subtraction galaxy\"", play.screen);
		Transform chosen = Play.Find<LevelSelectPrefabClass>().transform.GetChild(2);
		Assert.True(chosen.localScale.x > 1.1f);
		Assert.NotEqual(0f, chosen.GetChild(3).GetChild(0).eulerAngles.z);

		play.Do("press galaxy 1");
		Assert.Contains("PLANET SUBULON 1", play.screen);
		Assert.DoesNotContain("LevelSelectButton4", play.screen);
	}

	[Fact]
	public void PassSavedBeforeARestartShowsAsAStar()
	{
		Play first = new Play();
		first.StartGalaxy(0);
		Play.Find<PersistantScript>().writeCookie(1);

		// The new Play reuses the first one's prefs file, so the pass written by writeCookie(1)
		// must come back after the restart.
		Play restarted = new Play(first.prefsFile);
		restarted.ToGalaxySelect();

		Assert.StartsWith("LevelSelectButton4: [galaxyPicture] \"Addition\" [starDoneClip] [star] [star]", Galaxy(restarted.screen, 0));
		Assert.DoesNotContain("starDoneClip", Galaxy(restarted.screen, 1));
	}

	[Fact]
	public void BackButtonDuringPlayReturnsToGalaxySelect()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		Assert.Contains("leftClip: [guiPlanet2]", play.screen);

		play.Do("press back");

		Assert.Contains("\"Choose a galaxy to invite\"", play.screen);
		Assert.False(Play.game.IN_PLAY);
	}

	[Fact]
	public void PlaceButtonStaysHiddenAndDropsNothingWithoutAnAnchor()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Do("wait 2");

		Assert.Equal("the place button is not on screen\n", play.Do("press place"));
		// Calling onClick directly bypasses the host's on-screen check, which refused the press
		// above. Even then, a second later no space guy is active and no baddie exists.
		Play.game.myPlaceBut.GetComponent<Button>().onClick.Invoke();
		play.Do("wait 1");
		Assert.False(Play.game.spaceGuy.activeSelf);
		Assert.Empty(Play.game.baddieList);
	}
}
