// Stand-in for the Unity Ads SDK: Load readies a zone's video; Show uses it up.
using System.Collections.Generic;

namespace UnityEngine.Advertisements {
	public class ShowOptions {
	}

	public static class Advertisement {
		static HashSet<string> loaded = new HashSet<string> ();

		public static void Load (string zoneId) {
			// Ready at once here; Unity Ads loads in the background.
			loaded.Add (zoneId);
		}

		public static bool IsReady (string zoneId) {
			return loaded.Contains (zoneId);
		}

		public static void Show (string zoneId, ShowOptions options) {
			loaded.Remove (zoneId);
			MonoBehaviour.print ("Unity Ads video, zone " + zoneId);
		}
	}
}
