using UnityEngine;

/// <summary>
/// The game's small maths helpers: random list indices and the circle positions of angles given
/// in degrees.
/// </summary>
public static class JMath
{
	/// <summary>
	/// A random whole number from 0 to n - 1.
	/// </summary>
	public static int getRand(int n)
	{
		return Random.Range(0, n);
	}

	public static double getX(float degrees)
	{
		return System.Math.Cos(degrees * Mathf.Deg2Rad);
	}

	public static double getY(float degrees)
	{
		return System.Math.Sin(degrees * Mathf.Deg2Rad);
	}
}
