// The engine's part: the scene's scripts get Awake and Start, then a frame (Update) after each line typed:
// unity / vungle: that network has loaded a video; watch N: the player taps reward-video button N
// (watch N 10: for a car of 10 videos); back: the player comes back from the video.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program {
	public static void Main () {
		Run (Console.In);
	}

	public static void Run (TextReader input) {
		var ads = new GoogleMobileAdsDemoScript ();
		// Awake runs in this array order, so the ads script, being last, wakes after every other
		// script has set its static instance.
		MonoBehaviour[] scene = { new gameConfigs { VungleId = "exampleVungleAppId" }, new CarSelectionHandler (), new BtnAct_AdsRelated (),
			new UI_handlerScript { mg_LifeObj = new GameObject () }, new LevelManagerScript (), ads };
		foreach (var script in scene)
			script.SendMessage ("Awake");
		ads.SendMessage ("Start");
		string line;
		while ((line = input.ReadLine ()) != null) {
			if (line == "unity")
				Advertisement.Load (GoogleMobileAdsDemoScript.zoneId);
			else if (line == "vungle")
				Vungle.loadAd ();
			else if (line == "back")
				ads.SendMessage ("OnApplicationPause", false);
			else if (line.StartsWith ("watch ")) {
				// "watch 2 10" gives type 2; a missing or non-numeric N makes int.Parse throw and
				// ends Run.
				ads.SelectedRewardVideoType = int.Parse (line.Split (' ')[1]);
				BtnAct_AdsRelated.myScript.Video10Var = line.EndsWith (" 10") ? 1 : 0;
				ads.ShowRewardBasedVideo ();
			}
			ads.SendMessage ("Update");
		}
	}
}
