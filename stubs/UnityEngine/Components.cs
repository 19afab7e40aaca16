// Stand-in for Unity (UnityEngine): the built-in components, assets, input, physics, resources,
// PlayerPrefs and the log, as the game's scripts call them. Not Unity's code; there is no renderer,
// no sound and no device: each keeps the state the scripts set and read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		HashSet<string> triggers = new HashSet<string>();

		public void SetTrigger(string name) { triggers.Add(name); }
		public void ResetTrigger(string name) { triggers.Remove(name); }

		/// <summary>Whether a trigger is set (Unity answers this for trigger parameters too).</summary>
		public bool GetBool(string name) { return triggers.Contains(name); }

		internal override void OnCloned(Func<object, object> remap)
		{
			triggers = new HashSet<string>(triggers);
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		/// <summary>How many times Play was called: the host tells the player which sounds started.</summary>
		public int playCount { get; private set; }

		public void Play()
		{
			isPlaying = true;
			playCount++;
		}

		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public float duration = 5f;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public Color color = Color.white;
		public Texture mainTexture;

		public Material() { }

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			mainTexture = source.mainTexture;
			floats = new Dictionary<string, float>(source.floats);
		}

		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { return floats.TryGetValue(name, out float v) ? v : 0; }
	}

	public class Renderer : Component
	{
		Material shared;
		Material own;

		/// <summary>This renderer's own copy of its material, made on first use, as in Unity.</summary>
		public Material material
		{
			get { return own ?? (own = shared != null ? new Material(shared) : new Material()); }
			set { own = value; }
		}

		public Material sharedMaterial
		{
			get { return own ?? shared; }
			set { shared = value; own = null; }
		}

		internal override void OnCloned(Func<object, object> remap)
		{
			if (own != null)
				own = new Material(own);
		}
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class MeshFilter : Component { }

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Sprite : Object
	{
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
		{
			return new Sprite { rect = rect, name = texture.name };
		}
	}

	public class Font : Object
	{
		public Material material = new Material();
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	[RequireComponent(typeof(MeshRenderer))]
	public class TextMesh : Component
	{
		public string text = "";
		public Font font;
		public TextAnchor anchor;
		public int fontSize;
		public Color color = Color.white;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>A ray from the camera's position through a point of the screen, in pixels.</summary>
		public Ray ScreenPointToRay(Vector3 pos)
		{
			float aspect = (float)Screen.width / Screen.height;
			float tan = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			Vector3 local = new Vector3((2 * pos.x / Screen.width - 1) * tan * aspect, (2 * pos.y / Screen.height - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public class Collider : Component { }

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;

		public Transform transform { get { return collider ? collider.transform : null; } }
	}

	public static class Physics
	{
		/// <summary>The nearest active sphere collider on a layer in the mask that the ray meets.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			foreach (GameObject go in Engine.objects.Where(o => o.activeInHierarchy && (layerMask & (1 << o.layer)) != 0))
			{
				foreach (SphereCollider sphere in go.GetComponents<SphereCollider>())
				{
					Vector3 scale = go.transform.lossyScale;
					float r = sphere.radius * Math.Max(Math.Abs(scale.x), Math.Max(Math.Abs(scale.y), Math.Abs(scale.z)));
					Vector3 offset = ray.origin - go.transform.TransformPoint(sphere.center);
					float b = Vector3.Dot(offset, ray.direction);
					float disc = b * b - (offset.sqrMagnitude - r * r);
					if (r <= 0 || disc < 0)
						continue;
					float t = -b - (float)Math.Sqrt(disc);
					if (t < 0)
						t = -b + (float)Math.Sqrt(disc);
					if (t < 0 || t > maxDistance || (hitInfo.collider && t >= hitInfo.distance))
						continue;
					hitInfo = new RaycastHit { collider = sphere, distance = t, point = ray.origin + ray.direction * t };
				}
			}
			return hitInfo.collider;
		}
	}

	public static class LayerMask
	{
		/// <summary>The project's layer names, by number, as Unity's project settings hold them.</summary>
		public static readonly string[] layerNames = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI",
			"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string name in layerNames)
			{
				int layer = Array.IndexOf(LayerMask.layerNames, name);
				if (layer >= 0)
					mask |= 1 << layer;
			}
			return mask;
		}
	}

	/// <summary>The host sets the input of each frame, as the phone's touch screen would.</summary>
	public static class Input
	{
		public static int touchCount { get; set; }
		public static bool mouseHeld { get; set; }
		public static bool mouseDown { get; set; }
		public static Vector3 mousePosition { get; set; }

		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1080;
		public static int height { get; set; } = 1920;
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		/// <summary>Registers a built hierarchy as the prefab of that name, taking it out of the scene.</summary>
		public static void Register(string path, GameObject prefab)
		{
			Engine.MakeAsset(prefab);
			assets[path] = prefab;
		}

		public static Object Load(string path)
		{
			return assets.TryGetValue(path, out Object asset) ? asset : null;
		}

		/// <summary>A texture is read from Resources/path.png beside the program; null where there is none.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (!typeof(Texture).IsAssignableFrom(systemTypeInstance))
				return systemTypeInstance.IsInstanceOfType(Load(path)) ? Load(path) : null;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (!File.Exists(file))
				return null;
			byte[] header = new byte[24];
			using (FileStream stream = File.OpenRead(file))
				stream.ReadExactly(header);
			return new Texture2D(BigEndian(header, 16), BigEndian(header, 20)) { name = Path.GetFileName(path) };
		}

		static int BigEndian(byte[] data, int at)
		{
			return data[at] << 24 | data[at + 1] << 16 | data[at + 2] << 8 | data[at + 3];
		}
	}

	/// <summary>Kept in a file, named by the PLAYERPREFS_FILE environment variable, so values survive a restart.</summary>
	public static class PlayerPrefs
	{
		static string loadedFrom;
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, int> Values()
		{
			if (loadedFrom != FilePath)
			{
				loadedFrom = FilePath;
				values.Clear();
				if (File.Exists(loadedFrom))
					foreach (string line in File.ReadAllLines(loadedFrom))
					{
						int eq = line.LastIndexOf('=');
						if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int v))
							values[line.Substring(0, eq)] = v;
					}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values().TryGetValue(key, out int v) ? v : defaultValue;
		}

		public static bool HasKey(string key) { return Values().ContainsKey(key); }

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			File.WriteAllLines(loadedFrom, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
