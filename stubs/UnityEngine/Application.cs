// Stand-in for the Unity engine: scene loading, links and the log, printed to the console.
using System;

namespace UnityEngine {

	public static class Application {

		public static string loadedLevelName { get; private set; }

		/// <summary>
		/// Drops the scene's objects, timers and coroutines; this stand-in has no scene files to load.
		/// </summary>
		public static void LoadLevel (string name) {
			Engine.Clear();
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
