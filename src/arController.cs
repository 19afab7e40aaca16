/*
 * Each frame, every plane that first appears gets a new object at its centre pose, which goes with
 * a fresh MeshFilter to alertPlane. surfacesAvailable is called once in any frame where some plane
 * is tracked. A touch in its first frame that lands inside a plane creates an anchor at the hit
 * for alertAnchor.
 */
using System.Collections.Generic;
using UnityEngine;
using GoogleARCore;

/// <summary>
/// Joins the game to ARCore's session: hands each new plane, the tracked surfaces and the
/// player's touches on them to the gameController.
/// </summary>
public class arController : MonoBehaviour
{
	public gameController myGameController;

	/// <summary>
	/// Reused every frame; GetTrackables clears each list before filling it.
	/// </summary>
	List<DetectedPlane> newPlanes = new List<DetectedPlane>();
	List<DetectedPlane> allPlanes = new List<DetectedPlane>();

	void Update ()
	{
		Session.GetTrackables<DetectedPlane>(newPlanes, TrackableQueryFilter.New);
		for (int i = 0; i < newPlanes.Count; i++) {
			GameObject planeObject = new GameObject("DetectedPlane");
			planeObject.transform.position = newPlanes[i].CenterPose.position;
			planeObject.transform.rotation = newPlanes[i].CenterPose.rotation;
			myGameController.alertPlane(planeObject, planeObject.AddComponent<MeshFilter>());
		}

		Session.GetTrackables<DetectedPlane>(allPlanes, TrackableQueryFilter.All);
		for (int i = 0; i < allPlanes.Count; i++) {
			if (allPlanes[i].TrackingState == TrackingState.Tracking) {
				myGameController.surfacesAvailable();
				break;
			}
		}

		TrackableHit hit;
		if (Input.GetMouseButtonDown(0) && Frame.Raycast(Input.mousePosition.x, Input.mousePosition.y, TrackableHitFlags.PlaneWithinPolygon, out hit)) {
			myGameController.alertAnchor(hit.Trackable.CreateAnchor(hit.Pose), hit);
		}
	}
}
