// Stand-in for the Unity engine: only what the scripts call. Not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {

		/// <summary>
		/// Console here; Unity's print goes through Debug.Log.
		/// </summary>
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	// PlayerPrefs kept in memory for the run.
	public static class PlayerPrefs {

		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static void SetInt(string key, int value) {
			prefs[key] = value;
		}

		public static int GetInt(string key) {
			object value;
			return prefs.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetString(string key, string value) {
			prefs[key] = value;
		}

		public static string GetString(string key) {
			object value;
			return prefs.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void DeleteAll() {
			prefs.Clear();
		}
	}
}
