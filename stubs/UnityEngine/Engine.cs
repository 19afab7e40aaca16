// Stand-in for Unity's player loop: one call of Frame runs one frame of the scripts, as the
// engine would. Not Unity's code; the host program drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();

		/// <summary>Errors the scripts threw; Unity logs them and goes on with the frame.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		/// <summary>Every live object of the scene and the kept ones, in creation order.</summary>
		public static IReadOnlyList<GameObject> liveObjects { get { return objects; } }

		/// <summary>Forgets every object, scene, prefab and setting: a fresh start of the program.</summary>
		public static void Reset()
		{
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			destroyQueue.Clear();
			errors.Clear();
			Time.frameCount = 0;
			Time.time = 0;
			Resources.assets.Clear();
			SceneManagement.SceneManager.Reset();
			EventSystems.EventSystem.current = null;
			Input.touchCount = 0;
			Input.mouseHeld = false;
			Input.mouseDown = false;
			GoogleARCore.Session.Reset();
		}

		/// <summary>
		/// One frame: Start for new active behaviours, Update in creation order, coroutines, then
		/// the deferred destroys and a pending scene load.
		/// </summary>
		public static void Frame()
		{
			Time.frameCount++;
			Time.time = Time.frameCount * Time.deltaTime;
			bool startedAny = true;
			while (startedAny)
			{
				startedAny = false;
				foreach (MonoBehaviour b in behaviours.ToList())
				{
					if (b.started || !Runs(b))
						continue;
					b.started = startedAny = true;
					Call(b, 0);
				}
			}
			foreach (MonoBehaviour b in behaviours.ToList())
				if (b.started && Runs(b))
					Call(b, 1);
			foreach (Coroutine c in coroutines.ToList())
			{
				if (!c.owner)
					coroutines.Remove(c);
				else if (Time.frameCount > c.startFrame && Time.time >= c.resumeAt - 1e-4)
					if (!Guard(c.Step))
						coroutines.Remove(c);
			}
			foreach (Object o in destroyQueue.ToList())
				DestroyNow(o);
			destroyQueue.Clear();
			SceneManagement.SceneManager.LoadPending();
		}

		static bool Runs(MonoBehaviour b)
		{
			return b && b.gameObject.activeInHierarchy;
		}

		static void Call(MonoBehaviour b, int which)
		{
			Type type = b.GetType();
			if (!messages.TryGetValue(type, out MethodInfo[] found))
			{
				BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				found = new[] { type.GetMethod("Start", flags, Type.EmptyTypes), type.GetMethod("Update", flags, Type.EmptyTypes) };
				messages[type] = found;
			}
			if (found[which] != null)
				Guard(() => found[which].Invoke(b, null) != null);
		}

		static bool Guard(Func<bool> action)
		{
			try
			{
				return action();
			}
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException t ? t.InnerException : e;
				errors.Add(inner);
				Console.Error.WriteLine(inner);
				return false;
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (!o)
				return;
			if (o is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList())
					DestroyNow(child.gameObject);
				go.transform.parent?.children.Remove(go.transform);
				foreach (Component c in go.components)
					c.destroyed = true;
				objects.Remove(go);
				behaviours.RemoveAll(b => b.gameObject == go);
			}
			else if (o is Component c)
			{
				c.gameObject.components.Remove(c);
				if (c is MonoBehaviour b)
					behaviours.Remove(b);
			}
			o.destroyed = true;
		}

		/// <summary>Takes a built hierarchy out of the scene as an asset, as a prefab file is.</summary>
		internal static void MakeAsset(GameObject go)
		{
			go.asset = true;
			objects.Remove(go);
			behaviours.RemoveAll(b => b.gameObject == go);
			foreach (Transform child in go.transform.children)
				MakeAsset(child.gameObject);
		}

		/// <summary>
		/// Copies a hierarchy as Unity does: each script is made fresh and gets the public fields;
		/// references inside the hierarchy point to the copies.
		/// </summary>
		internal static GameObject Clone(GameObject source)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject copy = CloneTree(source, null, map);
			Func<object, object> remap = o => o != null && map.TryGetValue(o, out object c) ? c : o;
			foreach (KeyValuePair<object, object> pair in map.ToList())
			{
				if (pair.Value is MonoBehaviour)
				{
					for (Type t = pair.Value.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
							f.SetValue(pair.Value, remap(f.GetValue(pair.Key)));
				}
				else if (pair.Value is Component c)
					c.OnCloned(remap);
			}
			return copy;
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject go = source.transform is RectTransform
				? new GameObject(source.name, typeof(RectTransform))
				: new GameObject(source.name);
			go.layer = source.layer;
			go.SetActive(source.activeSelf);
			Transform from = source.transform, to = go.transform;
			to.localPosition = from.localPosition;
			to.localRotation = from.localRotation;
			to.localScale = from.localScale;
			if (from is RectTransform rectFrom)
				((RectTransform)to).sizeDelta = rectFrom.sizeDelta;
			to.SetParent(parent, false);
			map[source] = go;
			map[from] = to;
			foreach (Component c in source.components)
			{
				if (c is Transform)
					continue;
				Component made = c is MonoBehaviour ? (Component)Activator.CreateInstance(c.GetType()) : (Component)c.ShallowCopy();
				go.Attach(made);
				map[c] = made;
			}
			foreach (Transform child in from.children)
				CloneTree(child.gameObject, to, map);
			return go;
		}
	}
}
