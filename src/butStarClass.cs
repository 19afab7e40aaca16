using UnityEngine;

/// <summary>
/// One star of a galaxy button; the selected button turns its stars a little each frame.
/// </summary>
public class butStarClass : MonoBehaviour
{
	public void moveMe()
	{
		transform.Rotate(new Vector3(0, 0, 5.0f));
	}
}
