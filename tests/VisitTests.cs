/*
 * Plays whole alien visits through Play, which takes host commands such as "wait", "touch", "aim"
 * and "press", returns the resulting screen text from Do, and exposes the game controller as
 * Play.game. The screen is checked line by line in the form "name: value", together with lives,
 * level, timer and creature counts as time advances in seconds. Every test builds a new Play and
 * starts galaxy 0 before acting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>An alien visit through the ARCore stand-in, by the host's commands.</summary>
public class VisitTests
{
	static int Creatures(string screen)
	{
		// One "butNew1:" line appears for each number creature on screen.
		return screen.Split('\n').Count(l => l.StartsWith("butNew1:"));
	}

	[Fact]
	public void AlienLandsWhereTheSurfaceIsTouchedOnlyAfterTheScanDelay()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		Assert.Contains("messageBar: \"Message from PLANET ADDULON 1 / Scanning for landing surface..\" [newPic]", play.screen);
		Assert.Contains("leftClip: [guiPlanet2]", play.screen);

		play.Do("surface", "touch");
		// A touch during the scan is only echoed in testText, and the alien stays inactive.
		Assert.Contains("testText: \"POP:(1.00, 1.00, 1.00)  (1.00, 1.00, 1.00)\"", play.screen);
		Assert.Contains("Scanning for landing surface", play.screen);
		Assert.False(Play.game.spaceGuy.activeSelf);

		// After 1.3 seconds the scan is done, so the next touch teleports the alien near the
		// origin with three creatures.
		play.Do("wait 1.3");
		Assert.Contains("\"Scanning complete / Touch to TELEPORT\" [guiAlien2]", play.screen);
		play.Do("touch");
		Assert.Contains("sounds: ArcadeShot, ArcadeTeleport, Teleport2", play.screen);
		Assert.Contains("alien: [spaceGuyTextImage]", play.screen);
		Assert.Equal(3, Creatures(play.screen));
		Assert.True(Play.game.control_HitTransform.position.magnitude < 0.01f);
		play.Do("wait 0.3");
		Assert.True(Play.game.myTeleport.transform.GetChild(0).GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void LightHintShowsWhenNoSurfaceIsFoundBy1000Frames()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		// 16.6 seconds is just under 1000 frames and 16.7 seconds is just over, which fits 60
		// frames a second.
		Assert.DoesNotContain("light", play.Do("wait 16.6"));
		Assert.Contains("\"Surface not being picked up - Try increasing the light\"", play.Do("wait 0.1"));
	}

	[Fact]
	public void FirstSumOfAdditionShowsOnTheSignWithItsCreatures()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		play.Do("wait 0.6");

		SumMaster sums = Play.Find<SumMaster>();
		Assert.Matches(@"sign: ""\d+ \+ \d+ = \?""", play.screen);
		Assert.Contains("sign: \"" + sums.sumText + "\"", play.screen);
		Assert.Contains("messageBar: \"Addition / HIT THE ANSWER\"", play.screen);
		// Substring(10) skips "butNew1:", the space and the opening quote, and Trim drops the
		// closing quote. The labels shown must be the first three values of timesList.
		string numbers = string.Join(" ", play.screen.Split('\n').Where(l => l.StartsWith("butNew1:")).Select(l => l.Substring(10).Trim('"')));
		Assert.Equal(string.Join(" ", sums.timesList.Take(3)), numbers);

		BaddieClass creature = Play.Find<BaddieClass>();
		Vector3 before = creature.transform.position;
		play.Do("wait 0.5");
		Assert.NotEqual(before.ToString(), creature.transform.position.ToString());
		Vector3 toCamera = GameObject.Find("First Person Camera").transform.position - creature.transform.position;
		float yawToCamera = Mathf.Rad2Deg * (float)System.Math.Atan2(toCamera.x, toCamera.z);
		// The creature faces away from the camera, so its yaw is the camera's bearing plus 180,
		// wrapped into 0–360. A camera straight ahead on +z gives a bearing of 0 and an expected
		// yaw of 180.
		Assert.Equal(((yawToCamera + 180 + 360) % 360), creature.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void CorrectShotBurstsTheAnswerDrawsTheOthersInAndPosesTheNextSum()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		play.Do("wait 1");
		play.Shoot(Play.Number(true));

		Assert.Contains("\"CORRECT!\"", play.screen);
		Assert.Contains("Explode", play.screen);
		Assert.True(Play.game.myBang.transform.GetChild(0).GetComponent<ParticleSystem>().isPlaying);
		Assert.DoesNotContain("sign:", play.screen);
		// Samples every 0.05 seconds until the level moves off 0, or until 100 changes are
		// recorded. The creature count is recorded only when it changes, giving 2, then 1, then 4
		// for the next sum.
		List<int> counts = new List<int> { Creatures(play.screen) };
		while (Play.game.level == 0 && counts.Count < 100)
			if (Creatures(play.Do("wait 0.05")) != counts.Last())
				counts.Add(Creatures(play.screen));
		Assert.Equal(new[] { 2, 1, 4 }, counts);
		Assert.Equal(3, Play.game.lives);
	}

	[Fact]
	public void WrongShotCostsALifeAndTheFlashingCreatureIgnoresShots()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		play.Do("wait 1");
		play.Shoot(Play.Number(false));

		Assert.Contains("lifeLostGfk: [lifeLostGfk]", play.screen);
		Assert.Contains("sounds: ArcadeZap, ArcadeShot, ArcadeBloop", play.screen);
		Assert.Equal(2, Play.game.lives);
		// Half a second after the wrong shot the flashing creature still ignores a touch: only a
		// shot sounds, and lives and creatures stay the same.
		play.Do("wait 0.5", "touch");
		Assert.Contains("sounds: ArcadeShot", play.screen);
		Assert.Equal(2, Play.game.lives);
		Assert.Equal(3, Creatures(play.screen));
	}

	[Fact]
	public void ShootingTheAlienMakesItScreamAndHop()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		play.Do("wait 1", "aim alien", "touch");

		Assert.Contains("sounds: ArcadeShot, Scream", play.screen);
		Assert.Contains("alien: [spaceGuyTextImage3]", play.screen);
		play.Do("wait 0.3");
		Assert.True(Play.game.spaceGuy.transform.localPosition.y > 0.4f);
		// Once aimed away, 0.6 seconds restore the alien's normal image and its resting height of
		// 0.181.
		play.Do("aim surface", "wait 0.6");
		Assert.Contains("alien: [spaceGuyTextImage]", play.screen);
		Assert.Equal(0.181f, Play.game.spaceGuy.transform.localPosition.y, 3);
		Assert.Equal(3, Play.game.lives);
	}

	[Fact]
	public void HeldTouchFiresEveryFifteenFramesWithTheGunsTakingTurns()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		AudioSource shot = GameObject.Find("soundManagerObject").GetComponent<soundClass>().sndArcadeShot;
		int before = shot.playCount;

		play.Do("touch 1");

		// One second held gives four shots, which matches one shot every fifteen frames at 60
		// frames a second, and both guns get their fire trigger.
		Assert.Equal(4, shot.playCount - before);
		Assert.True(Play.game.myGunLeft.GetComponent<Animator>().GetBool("fireTrigger"));
		Assert.True(Play.game.myGunRight.GetComponent<Animator>().GetBool("fireTrigger"));
	}

	[Fact]
	public void TimerRunsOutAfter1000FramesCostingALifeAndRestartsTheSameSum()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		string sum = Play.Find<SumMaster>().sumText;
		// Halfway through the timer, 8.33 seconds or about 500 of 1000 frames, the cutoff reads
		// 0.50.
		Assert.Equal("0.50", play.Do("wait 8.33").Split("timer cutoff: ")[1].Substring(0, 4));

		play.Do("wait 8");
		Assert.Equal(3, Play.game.lives);
		play.Do("wait 0.4");
		// After about 16.7 seconds in all the timer has expired: a life is lost, the same sum
		// returns, and the cutoff restarts near zero.
		Assert.Equal(2, Play.game.lives);
		Assert.Contains("lifeLostGfk", play.screen);
		Assert.Contains("sign: \"" + sum + "\"", play.screen);
		Assert.StartsWith("0.0", play.screen.Split("timer cutoff: ")[1]);
	}

	[Fact]
	public void TimerRunsTwiceAsFastAboveLevelTwo()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		for (int sum = 0; sum < 3; sum++)
			play.Answer();
		float start = Play.game.gameTimer;

		play.Do("wait 1");

		Assert.Equal(3, Play.game.level);
		// At level 3, one second is expected to take 12 off gameTimer.
		Assert.Equal(12f, start - Play.game.gameTimer, 1);
	}

	[Fact]
	public void ThreeLostLivesShowTheGameOverScreenWhoseButtonReturnsToTheGalaxies()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		play.Land();
		// Wrong labels come from each creature's child TextMesh, leaving out the correct answer.
		string[] wrong = Play.game.baddieList.Select(b => b.transform.GetChild(0).GetComponent<TextMesh>().text)
			.Where(n => n != Play.Number(true)).ToArray();
		play.Do("wait 1");
		play.Shoot(wrong[0]);
		play.Shoot(wrong[1]);
		// The 1.7-second wait outlasts the flashing, so the third wrong shot counts and takes the
		// last life.
		play.Do("wait 1.7");
		play.Shoot(wrong[0]);

		Assert.Equal(0, Play.game.lives);
		Assert.DoesNotContain("messageBar", play.screen);
		Assert.DoesNotContain("gameOverPrefab", play.Do("wait 1.4"));
		play.Do("wait 0.2");
		Assert.Contains("gameOverPrefab: [gameOverLogo]", play.screen);
		Assert.Contains("GameOver", play.screen);
		Assert.Equal(0, Creatures(play.screen));

		// "press back" fails because the button is not drawn, so backButHit is called directly.
		// The galaxy chooser appears only after "press again".
		Assert.Equal("the back button is not on screen\n", play.Do("press back"));
		Play.game.backButHit();
		Assert.DoesNotContain("Choose a galaxy", play.Do("wait 0.1"));
		play.Do("press again");
		Assert.Contains("\"Choose a galaxy to invite\"", play.screen);
		Assert.DoesNotContain("lifeLostGfk", play.screen);
		Assert.DoesNotContain("gameOverPrefab", play.screen);
	}

	[Fact]
	public void NineSumsSendTheAlienHomeAndTheFifthCompletesTheGalaxy()
	{
		Play play = new Play();
		play.StartGalaxy(0);
		for (int alien = 1; alien <= 5; alien++)
		{
			// Later aliens land by aiming at the surface, waiting 1.4 seconds for the scan and
			// touching.
			if (alien == 1)
				play.Land();
			else
				play.Do("aim surface", "wait 1.4", "touch");
			for (int sum = 0; sum < 9; sum++)
				play.Answer();
			Assert.True(Play.game.LIFT_OFF);
			Assert.Contains("\"MISSION COMPLETE!\"", play.screen);
			Assert.Contains("TakeOff", play.screen);
			// Each finished alien writes pref arAlienCookGame6tempArray_0_n, where n is the
			// alien's index from 0, to the prefs file.
			Assert.Contains("arAlienCookGame6tempArray_0_" + (alien - 1) + "=1", File.ReadAllText(play.prefsFile));
			play.Do("wait 6.5");
			Assert.Contains("MISSION COMPLETE!", play.screen);
			play.Do("wait 1");
			if (alien < 5)
				Assert.Contains("\"Message from PLANET ADDULON " + (alien + 1) + " / Scanning for landing surface..\"", play.screen);
		}
		// After the fifth alien leaves, one more second shows the win logo and the completion
		// sound.
		play.Do("wait 1");
		Assert.Contains("gameOverPrefab: [myWinLogo]", play.screen);
		Assert.Contains("LevelComplete", play.screen);
	}
}
