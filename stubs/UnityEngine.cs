// Stand-in for the Unity engine (namespace UnityEngine), which can't run outside Unity: only the
// members that the game's scripts call, and a frame loop that the host drives (Engine). There is
// no renderer, physics or audio: GUI calls are recorded as text, and a screenshot is a blank file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy (Object obj, float t = 0f)
		{
			Engine.destroys [(GameObject)obj] = Engine.time + t;
		}

		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		public readonly List<MonoBehaviour> components = new List<MonoBehaviour> ();
		public readonly Transform transform = new Transform ();
		internal bool kept;

		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add (this);
		}

		/// <summary>Adds the component and calls its Awake at once, as Unity does.</summary>
		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Engine.Call (component, "Awake");
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		public bool enabled = true;
		internal bool started;

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add ((this, methodName, Engine.time + time));
		}

		/// <summary>Runs the routine to its first yield.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			routine.MoveNext ();
		}
	}

	/// <summary>
	/// The engine's frame loop, driven by the host: Start before a behaviour's first Update, then
	/// Update, due invokes and OnGUI for enabled behaviours; input is cleared, due destroys and a
	/// requested level load happen at the end of the frame.
	/// </summary>
	public static class Engine
	{
		/// <summary>Builds scene n into the emptied world; set by the host.</summary>
		public static Action<int> sceneBuilder;
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour target, string method, double time)> invokes = new List<(MonoBehaviour, string, double)> ();
		internal static readonly Dictionary<GameObject, double> destroys = new Dictionary<GameObject, double> ();
		internal static double time;
		internal static int? levelToLoad;
		const double Epsilon = 1e-6;

		static bool Due (double at)
		{
			return at <= time + Epsilon;
		}

		static List<MonoBehaviour> Behaviours ()
		{
			return objects.SelectMany (o => o.components).ToList ();
		}

		internal static void Call (MonoBehaviour target, string method, params object[] args)
		{
			MethodInfo m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (target, m.GetParameters ().Length == 0 ? null : args);
		}

		public static void Frame ()
		{
			time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours ())
				if (b.enabled && !b.started) {
					b.started = true;
					Call (b, "Start");
				}
			foreach (MonoBehaviour b in Behaviours ())
				if (b.enabled)
					Call (b, "Update");
			var due = invokes.Where (i => Due (i.time)).ToList ();
			invokes.RemoveAll (i => Due (i.time));
			foreach (var i in due)
				Call (i.target, i.method);
			GUI.draws.Clear ();
			foreach (MonoBehaviour b in Behaviours ())
				if (b.enabled)
					Call (b, "OnGUI");
			Input.Clear ();
			foreach (GameObject o in destroys.Where (d => Due (d.Value)).Select (d => d.Key).ToList ())
				Remove (o);
			if (levelToLoad.HasValue)
				LoadScene (levelToLoad.Value);
		}

		static void Remove (GameObject o)
		{
			objects.Remove (o);
			destroys.Remove (o);
			invokes.RemoveAll (i => i.target.gameObject == o);
		}

		/// <summary>Destroys every object that isn't kept, builds the scene and tells the kept behaviours.</summary>
		public static void LoadScene (int level)
		{
			levelToLoad = null;
			foreach (GameObject o in objects.Where (o => !o.kept).ToList ())
				Remove (o);
			List<MonoBehaviour> kept = Behaviours ();
			Application.loadedLevel = level;
			sceneBuilder (level);
			foreach (MonoBehaviour b in kept)
				Call (b, "OnLevelWasLoaded", level);
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion (0, 0, 0, 1);
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return FormattableString.Invariant ($"({x:0.0}, {y:0.0}, {z:0.0})");
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public override string ToString ()
		{
			return FormattableString.Invariant ($"({x:0.00}, {y:0.00}, {z:0.00}, {w:0.00})");
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString ()
		{
			return FormattableString.Invariant ($"[{x:0},{y:0} {width:0}x{height:0}]");
		}
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : MonoBehaviour
	{
	}

	public class GUIStyle
	{
		public static readonly GUIStyle none = new GUIStyle { name = "none" };
		public string name;
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	/// <summary>Records each draw of the frame as "kind text [x,y wxh]", in screen pixels.</summary>
	public static class GUI
	{
		public static readonly List<string> draws = new List<string> ();
		static Vector2 offset;

		static Rect Place (Rect position)
		{
			return new Rect (position.x + offset.x, position.y + offset.y, position.width, position.height);
		}

		public static void DrawTexture (Rect position, Texture image)
		{
			draws.Add ("texture " + image.name + " " + Place (position));
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			draws.Add ("label " + text + " " + Place (position));
		}

		public static bool Button (Rect position, string text)
		{
			return Button (position, text, new GUIStyle { name = "button" });
		}

		/// <summary>True in the frame whose click lies in the rect; the first such button takes the click.</summary>
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			Rect placed = Place (position);
			draws.Add ("button " + (text.Length > 0 ? text : style.name) + " " + placed);
			if (Input.click.HasValue && placed.Contains (Input.click.Value)) {
				Input.click = null;
				return true;
			}
			return false;
		}

		/// <summary>Clamps the scroll position to the content, and shifts what follows by it.</summary>
		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			scrollPosition.x = Math.Min (Math.Max (scrollPosition.x, 0), Math.Max (viewRect.width - position.width, 0));
			scrollPosition.y = Math.Min (Math.Max (scrollPosition.y, 0), Math.Max (viewRect.height - position.height, 0));
			offset = new Vector2 (position.x - viewRect.x - scrollPosition.x, position.y - viewRect.y - scrollPosition.y);
			return scrollPosition;
		}

		public static void EndScrollView ()
		{
			offset = new Vector2 ();
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static int targetFrameRate;

		public static void LoadLevel (int index)
		{
			Engine.levelToLoad = index;
		}

		/// <summary>There is no renderer: writes a blank placeholder file under the name.</summary>
		public static void CaptureScreenshot (string filename, int superSize)
		{
			File.WriteAllBytes (filename, new byte[0]);
		}
	}

	/// <summary>Keeps ints; Save writes them to a file in the working directory, read at start.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> values = File.Exists (FileName)
			? File.ReadAllLines (FileName).Select (l => l.Split ('=')).ToDictionary (p => p [0], p => int.Parse (p [1]))
			: new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue = 0)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}

		public static void Save ()
		{
			File.WriteAllLines (FileName, values.Select (p => p.Key + "=" + p.Value));
		}
	}

	public enum KeyCode
	{
		Escape,
		Z
	}

	public enum TouchPhase
	{
		Moved
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	/// <summary>The host sets the next frame's key presses, touches and click; the frame clears them.</summary>
	public static class Input
	{
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();
		public static Touch[] touches = new Touch[0];
		public static Vector2? click;

		public static int touchCount { get { return touches.Length; } }

		public static bool GetKeyDown (KeyCode key)
		{
			return keysDown.Contains (key);
		}

		internal static void Clear ()
		{
			keysDown.Clear ();
			touches = new Touch[0];
			click = null;
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Min (Math.Max (t, 0f), 1f);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large
	}

	/// <summary>No device: logs what it would do.</summary>
	public static class Handheld
	{
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style)
		{
			Debug.Log ("Activity indicator style: " + style);
		}

		public static void StartActivityIndicator ()
		{
			Debug.Log ("Activity indicator started");
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AsyncOperation
	{
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}

namespace UnityEngine.UI
{
}
