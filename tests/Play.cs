using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program through the host's typed commands, with its own PlayerPrefs file and a fixed
/// random seed, and fails on any error the scripts throw.
/// </summary>
public class Play
{
	public readonly string prefsFile;
	public Host host;
	public string screen;

	public Play(string prefsFile = null, int seed = 7)
	{
		this.prefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", this.prefsFile);
		UnityEngine.Random.InitState(seed);
		host = new Host();
		screen = host.Report();
	}

	/// <summary>Runs the commands in turn and keeps the last screen.</summary>
	public string Do(params string[] commands)
	{
		foreach (string command in commands)
			screen = host.Do(command);
		Assert.Empty(Engine.errors);
		return screen;
	}

	public static T Find<T>()
	{
		return Engine.liveObjects.SelectMany(o => o.GetComponents<T>()).FirstOrDefault();
	}

	public static gameController game { get { return Find<gameController>(); } }

	public string ToGalaxySelect()
	{
		return Do("press story", "press story", "press story", "press story", "press story", "press start");
	}

	/// <summary>From the title to the scan of the galaxy's first alien.</summary>
	public string StartGalaxy(int galaxy)
	{
		ToGalaxySelect();
		return Do("press galaxy " + galaxy, "press galaxy " + galaxy);
	}

	/// <summary>Past the scan delay, the surface is seen and touched: the alien lands.</summary>
	public string Land()
	{
		return Do("aim surface", "wait 1.4", "surface", "touch");
	}

	public static string Number(bool correct)
	{
		return Engine.liveObjects.Select(o => o.GetComponent<BaddieClass>())
			.First(b => b && b.CORRECT == correct).transform.GetChild(0).GetComponent<TextMesh>().text;
	}

	/// <summary>Aims at the creature that shows the number, waits until no other stands in front of it, and shoots.</summary>
	public string Shoot(string number)
	{
		Do("aim " + number);
		for (int i = 0; i < 100 && !screen.Contains("crosshairs on: " + number + "\n"); i++)
			Do("wait 0.05");
		return Do("touch");
	}

	/// <summary>Shoots the creature with the answer once shots are let through, and waits for the next sum.</summary>
	public string Answer()
	{
		int level = game.level;
		Do("wait 1");
		Shoot(Number(true));
		Assert.Contains("CORRECT!", screen);
		for (int i = 0; i < 40 && game.level == level && !game.LIFT_OFF; i++)
			Do("wait 0.25");
		return screen;
	}
}
