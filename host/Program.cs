// The host: plays Unity's part for the game's scripts. It builds the scenes of the game's build
// order in code, with blank placeholder textures and named skin styles, keeps one camera, and runs
// frames from commands typed one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	/// <summary>The Unity Ads id that each Unity_Add gets.</summary>
	public static string unityAdId = "1000000";
	public const float LevelTime = 60;
	/// <summary>Kill targets of levels 2 to 12, as their briefings say.</summary>
	static readonly int[] wantToHunt = { 2, 3, 3, 5, 4, 10, 3, 3, 4, 5, 10 };
	static readonly string[] gamePlayStyles = { "pause", "resume", "retry", "home", "next", "text", "start" };
	static readonly string[] mapStyles = { "deer", "bear", "wolf", "hint", "back", "style5", "locked_deer", "locked_bear", "locked_wolf" };
	static GameObject camera;

	public static void Main (string[] args)
	{
		if (args.Length > 0 && args [0] == "test")
			OpenTestScreen ();
		else
			Open (1);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			try {
				Run (line);
			} catch (Exception e) {
				Console.WriteLine ("error: " + (e.InnerException ?? e).Message);
			}
		}
	}

	/// <summary>Makes the kept camera before the first level, then loads the level and runs a frame.</summary>
	public static void Open (int level)
	{
		Engine.sceneBuilder = BuildScene;
		if (camera == null) {
			camera = new GameObject ("Camera");
			cam_pos cam = camera.AddComponent<cam_pos> ();
			cam.CamNextLocation = new Vector3 (0, 1.8f, -6);
			cam.CamNextRotation = new Quaternion (0, 0.38f, 0, 0.92f);
			camera.AddComponent<takeScreenShot> ();
			Engine.Frame ();
		}
		Engine.LoadScene (level);
		Engine.Frame ();
	}

	/// <summary>The ad test screen: Test with the three ad components it calls.</summary>
	public static void OpenTestScreen ()
	{
		Open (0);
		GameObject o = new GameObject ("Ad test");
		Test test = o.AddComponent<Test> ();
		test.un = o.AddComponent<Unity_Add> ();
		test.un.unityAdId = unityAdId;
		test.ban = o.AddComponent<AdmobMIRETRA> ();
		test.inter = o.AddComponent<AdmobMIRETRA_Interstitial> ();
		Engine.Frame ();
	}

	/// <summary>0: the main menu, not in this code. 1: the map. 2 to 12: the hunts.</summary>
	public static void BuildScene (int level)
	{
		if (level == 1)
			Dress (new GameObject ("Map").AddComponent<scrollscreen> (), mapStyles);
		if (level < 2 || level > 12)
			return;
		GameObject o = new GameObject ("Hunt " + level);
		timerClass timer = o.AddComponent<timerClass> ();
		timer.timer = LevelTime;
		Dress (timer, gamePlayStyles);
		GamePlay game = o.AddComponent<GamePlay> ();
		Dress (game, gamePlayStyles);
		game.want_to_hunt = wantToHunt [level - 2];
		game.Reward = 100 * (level - 1);
		game.timer = timer;
		game.fcontroller = o.AddComponent<FPSController> ();
		game.fpinputcontroller = o.AddComponent<FPSInputController> ();
		game.gunhandle = o.AddComponent<GunHanddle> ();
		game.uni = o.AddComponent<Unity_Add> ();
		game.uni.unityAdId = unityAdId;
		game.x = o.AddComponent<AdmobMIRETRA_Interstitial> ();
		o.AddComponent<Hunt_Counter> ();
		o.AddComponent<Destination_check> ();
		o.AddComponent<Hit_Body> ();
		o.AddComponent<Animal_attack> ();
		if (level == 8)
			o.AddComponent<Attack_Lion> ();
	}

	/// <summary>Gives each Texture field a blank placeholder named after it, and each GUISkin field the styles.</summary>
	static void Dress (MonoBehaviour script, string[] styles)
	{
		foreach (FieldInfo f in script.GetType ().GetFields ()) {
			if (f.FieldType == typeof (Texture))
				f.SetValue (script, new Texture { name = f.Name });
			if (f.FieldType == typeof (GUISkin))
				f.SetValue (script, new GUISkin { customStyles = styles.Select (s => new GUIStyle { name = s }).ToArray () });
		}
	}

	/// <summary>One command: load N, wait SECONDS, tap X Y, key NAME, swipe DX, set Class.field value, show.</summary>
	public static void Run (string line)
	{
		string[] w = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		switch (w [0]) {
		case "load":
			Open (int.Parse (w [1]));
			break;
		case "wait":
			int frames = (int)(Number (w [1]) / Time.deltaTime + 0.001f);
			for (int i = 0; i < frames; i++)
				Engine.Frame ();
			break;
		case "tap":
			Input.click = new Vector2 (Number (w [1]), Number (w [2]));
			Engine.Frame ();
			break;
		case "key":
			Input.keysDown.Add ((KeyCode)Enum.Parse (typeof (KeyCode), w [1]));
			Engine.Frame ();
			break;
		case "swipe":
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 (Number (w [1]), 0) } };
			Engine.Frame ();
			break;
		case "set":
			int dot = w [1].IndexOf ('.');
			FieldInfo f = typeof (GamePlay).Assembly.GetType (w [1].Substring (0, dot))?.GetField (w [1].Substring (dot + 1), BindingFlags.Public | BindingFlags.Static);
			if (f == null)
				throw new ArgumentException ("no static field " + w [1]);
			f.SetValue (null, Convert.ChangeType (w [2], f.FieldType, CultureInfo.InvariantCulture));
			break;
		case "show":
			Console.WriteLine ("level " + Application.loadedLevel);
			Console.WriteLine ("camera " + camera.transform.position + " " + camera.transform.rotation);
			foreach (string draw in GUI.draws)
				Console.WriteLine (draw);
			break;
		default:
			Console.WriteLine ("unknown command: " + w [0]);
			break;
		}
	}

	static float Number (string text)
	{
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}
