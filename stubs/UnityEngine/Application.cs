// Stand-in for Unity's engine: scene loading. No scene files exist, so the scenes take their build
// index in the order they are first asked for, and a load only names the scene it makes current.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		static readonly List<string> scenes = new List<string> ();

		public static int loadedLevel { get; private set; }

		public static void LoadLevel (string name)
		{
			if (!scenes.Contains (name))
				scenes.Add (name);
			LoadLevel (scenes.IndexOf (name));
		}

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			Console.WriteLine ("Loading scene " + scenes [index] + " (" + index + ")");
		}
	}
}
