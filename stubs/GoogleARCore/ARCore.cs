// Stand-in for ARCore (GoogleARCore): the session, planes, anchors and hit tests as the game's
// scripts call them. Not ARCore's code; there is no camera: the host tells the session when the
// phone sees a flat surface.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GoogleARCore
{
	public enum TrackingState { Tracking, Paused, Stopped }

	public enum TrackableQueryFilter { All, New }

	[Flags]
	public enum TrackableHitFlags { PlaneWithinPolygon = 2 }

	public struct Pose
	{
		public Vector3 position;
		public Quaternion rotation;

		public Pose(Vector3 position, Quaternion rotation)
		{
			this.position = position;
			this.rotation = rotation;
		}
	}

	public class Anchor : Behaviour { }

	public abstract class Trackable
	{
		internal int firstFrame;

		public TrackingState TrackingState
		{
			get { return Time.frameCount >= firstFrame ? TrackingState.Tracking : TrackingState.Paused; }
		}

		/// <summary>A new object with an Anchor at the pose.</summary>
		public Anchor CreateAnchor(Pose pose)
		{
			GameObject go = new GameObject("Anchor");
			go.transform.position = pose.position;
			go.transform.rotation = pose.rotation;
			return go.AddComponent<Anchor>();
		}
	}

	public class DetectedPlane : Trackable
	{
		public Pose CenterPose;
		public float ExtentX;
		public float ExtentZ;
	}

	public struct TrackableHit
	{
		public Pose Pose;
		public Trackable Trackable;
		public float Distance;
	}

	public static class Session
	{
		internal static readonly List<DetectedPlane> planes = new List<DetectedPlane>();

		/// <summary>
		/// The camera now sees a flat horizontal surface, 2 m by 2 m at y = 0 around the origin: new
		/// in the next frame and tracked from then on.
		/// </summary>
		public static void SeeSurface()
		{
			planes.Add(new DetectedPlane
			{
				CenterPose = new Pose(Vector3.zero, Quaternion.identity),
				ExtentX = 2,
				ExtentZ = 2,
				firstFrame = Time.frameCount + 1
			});
		}

		public static void GetTrackables<T>(List<T> trackables, TrackableQueryFilter filter = TrackableQueryFilter.All) where T : Trackable
		{
			trackables.Clear();
			trackables.AddRange(planes.OfType<T>().Where(p => filter == TrackableQueryFilter.New
				? p.firstFrame == Time.frameCount
				: p.firstFrame <= Time.frameCount));
		}

		internal static void Reset()
		{
			planes.Clear();
		}
	}

	public static class Frame
	{
		/// <summary>Casts from "First Person Camera" through the screen point onto the tracked planes.</summary>
		public static bool Raycast(float x, float y, TrackableHitFlags filter, out TrackableHit hitResult)
		{
			hitResult = new TrackableHit();
			GameObject cameraObject = GameObject.Find("First Person Camera");
			if (!cameraObject)
				return false;
			Ray ray = cameraObject.GetComponent<Camera>().ScreenPointToRay(new Vector3(x, y, 0));
			foreach (DetectedPlane plane in Session.planes.Where(p => p.TrackingState == TrackingState.Tracking))
			{
				Vector3 centre = plane.CenterPose.position;
				if (ray.direction.y == 0)
					continue;
				float t = (centre.y - ray.origin.y) / ray.direction.y;
				Vector3 point = ray.origin + ray.direction * t;
				bool within = Math.Abs(point.x - centre.x) <= plane.ExtentX / 2 && Math.Abs(point.z - centre.z) <= plane.ExtentZ / 2;
				if (t <= 0 || !within || (hitResult.Trackable != null && t >= hitResult.Distance))
					continue;
				hitResult = new TrackableHit { Pose = new Pose(point, plane.CenterPose.rotation), Trackable = plane, Distance = t };
			}
			return hitResult.Trackable != null;
		}
	}
}
