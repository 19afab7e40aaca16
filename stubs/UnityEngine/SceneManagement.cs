// Stand-in for Unity's scene loading (UnityEngine.SceneManagement). Not Unity's code: the host
// registers a builder for each scene, as the build's scene files would lay them out.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static string pending;

		public static string activeSceneName { get; private set; }

		public static void Register(string sceneName, Action layOut) { scenes[sceneName] = layOut; }

		/// <summary>Takes effect at the end of the frame; an unknown scene is an error.</summary>
		public static void LoadScene(string sceneName)
		{
			if (!scenes.ContainsKey(sceneName))
				throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
			pending = sceneName;
		}

		internal static void LoadPending()
		{
			if (pending == null)
				return;
			string name = pending;
			pending = null;
			foreach (GameObject go in Engine.objects.Where(o => o.transform.parent == null && !o.kept).ToList())
				Engine.DestroyNow(go);
			activeSceneName = name;
			scenes[name]();
		}

		internal static void Reset()
		{
			scenes.Clear();
			pending = null;
			activeSceneName = null;
		}
	}
}
