using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does Unity's part for one screen and no more: saves the values, loads the scene, binds one
/// GameObject to each public GameObject field, calls Start, then a physics step after Start and
/// after each step (a value saved or a button pressed), and prints what is shown.
/// Usage: [KEY=VALUE]... SCREEN [STEP]...
/// </summary>
public static class Scene
{
	const BindingFlags Script = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public static int Main (string[] args)
	{
		int i = 0;
		for (; i < args.Length && args [i].Contains ('='); i++)
			if (!Step (null, args [i]))
				return 1;
		if (i == args.Length) {
			Console.WriteLine ("missing screen");
			return 1;
		}
		MonoBehaviour script = Open (args [i]);
		if (script == null) {
			Console.WriteLine ("unknown screen: " + args [i]);
			return 1;
		}
		Physics (script);
		Console.WriteLine ("start: " + Shown (script));
		foreach (string step in args.Skip (i + 1)) {
			if (!Step (script, step))
				return 1;
			Physics (script);
			Console.WriteLine (step + ": " + Shown (script));
		}
		return 0;
	}

	/// <summary>Loads the screen's scene, binds its objects and calls Start; null for no such script.</summary>
	public static MonoBehaviour Open (string screen)
	{
		Type type = typeof (silahkontrol).Assembly.GetType (screen);
		if (type == null || !type.IsSubclassOf (typeof (MonoBehaviour)))
			return null;
		Application.LoadLevel (screen);
		var script = (MonoBehaviour)Activator.CreateInstance (type);
		foreach (FieldInfo field in type.GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, new GameObject (field.Name));
		type.GetMethod ("Start", Script).Invoke (script, null);
		return script;
	}

	public static void Physics (MonoBehaviour script)
	{
		script.GetType ().GetMethod ("FixedUpdate", Script)?.Invoke (script, null);
	}

	/// <summary>KEY=VALUE saves a whole number; any other word presses the script's button of that name.</summary>
	public static bool Step (MonoBehaviour script, string step)
	{
		string[] pair = step.Split ('=', 2);
		int value;
		if (pair.Length == 2) {
			if (!int.TryParse (pair [1], out value)) {
				Console.WriteLine ("not a whole number: " + step);
				return false;
			}
			PlayerPrefs.SetInt (pair [0], value);
			return true;
		}
		MethodInfo button = script.GetType ().GetMethod (step, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		if (button == null) {
			Console.WriteLine (script.GetType ().Name + " has no button " + step);
			return false;
		}
		button.Invoke (script, null);
		return true;
	}

	/// <summary>The shown objects' names in field order, each followed by a space, then the saved attack.</summary>
	public static string Shown (MonoBehaviour script)
	{
		return string.Concat (script.GetType ().GetFields ()
			.Select (field => field.GetValue (script) as GameObject)
			.Where (shown => shown != null && shown.activeSelf)
			.Select (shown => shown.name + " ")) + "attack=" + PlayerPrefs.GetInt ("attack");
	}
}
