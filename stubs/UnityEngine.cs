// Stand-in for the Unity engine: only what the game's scripts use.
using System;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print (object message) {
			Console.WriteLine (message);
		}

		/// <summary>
		/// A missing method is skipped silently here, while Unity's SendMessage logs an error.
		/// </summary>
		public void SendMessage (string methodName, params object[] args) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, args);
		}
	}

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class HideInInspector : Attribute {
	}
}

namespace UnityEngine.SceneManagement {
	public class SceneManager {
	}
}
