// Stand-in for Unity and both ad services.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour { }

	public class GameObject {
		public static Dictionary<string, GameObject> scene = new ();
		public MonoBehaviour component;

		public static GameObject Find (string name) { return scene.GetValueOrDefault (name); }
		/// <summary>
		/// This stub finds only non-public methods and throws when none matches, unlike Unity,
		/// which also calls public ones and only logs a missing receiver.
		/// </summary>
		public void SendMessage (string methodName) { component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (component, null); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints [key] = value; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions { public Action<ShowResult> resultCallback; }

	public static class Advertisement {
		public static ShowResult? result;
		public static string loading;
		public static void Initialize (string gameId, bool testMode) { }
		public static bool IsReady (string placementId = "") { return result != null && placementId != loading; }
		public static void Show () { }
		public static void Show (string placementId, ShowOptions options) { options.resultCallback (result.Value); }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static int adsShown;
		public static void init () { }
		public static void loadAd () { }
		public static void showAd () { adsShown++; }
	}
}
