// Stand-in for the Vungle SDK: after init, loadAd readies a video; playAdWithOptions uses it up.
using System.Collections.Generic;
using UnityEngine;

public static class Vungle {
	static string appId;
	static bool available;

	public static void init (string androidAppId, string iosAppId, string windowsAppId) {
		// Only the Android id is kept, whatever the platform.
		appId = androidAppId;
	}

	public static void loadAd () {
		available = appId != null;
	}

	public static bool isAdvertAvailable () {
		return available;
	}

	public static void playAdWithOptions (Dictionary<string, object> options) {
		available = false;
		MonoBehaviour.print ("Vungle " + appId + " video, incentivized: " + options["incentivized"]);
	}
}
