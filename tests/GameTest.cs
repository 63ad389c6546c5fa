using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The scripts share statics and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts from empty PlayerPrefs, the default screen and ad id, and a fresh log.</summary>
public abstract class GameTest
{
	protected readonly StringWriter log = new StringWriter ();

	protected GameTest ()
	{
		PlayerPrefs.DeleteAll ();
		Screen.SetResolution (1280, 720, false);
		Program.unityAdId = "1000000";
		Console.SetOut (log);
	}

	protected static void Do (params string[] commands)
	{
		foreach (string command in commands)
			Program.Run (command);
	}

	/// <summary>Taps the middle of the nth button of that name drawn in the last frame.</summary>
	protected static void Tap (string button, int nth = 0)
	{
		string draw = GUI.draws.Where (d => d.StartsWith ("button " + button + " [")).ElementAt (nth);
		Match m = Regex.Match (draw, @"\[(-?\d+),(-?\d+) (\d+)x(\d+)\]");
		int[] r = Enumerable.Range (1, 4).Select (i => int.Parse (m.Groups [i].Value)).ToArray ();
		Do ($"tap {r [0] + r [2] / 2} {r [1] + r [3] / 2}");
	}

	protected static bool Drawn (string draw)
	{
		return GUI.draws.Any (d => d.StartsWith (draw + " "));
	}

	protected static T Find<T> ()
	{
		return Engine.objects.SelectMany (o => o.components).OfType<T> ().First ();
	}

	/// <summary>Opens a hunt level and taps its start button.</summary>
	protected static void Play (int level)
	{
		Program.Open (level);
		Tap ("start");
	}
}
