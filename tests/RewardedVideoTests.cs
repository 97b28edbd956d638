/*
 * Feeds scripted input lines to Program.Run, then checks the captured console log and the static
 * script state left behind. xUnit builds a new instance for each test, so every test gets fresh
 * output and rotationID 1.
 */
using System;
using System.IO;
using Xunit;

public class RewardedVideoTests {
	StringWriter output = new StringWriter ();

	public RewardedVideoTests () {
		Console.SetOut (output);
		GoogleMobileAdsDemoScript.rotationID = 1;
	}

	string Play (string lines) {
		Program.Run (new StringReader (lines));
		return output.ToString ();
	}

	[Fact]
	public void VideosWaitForUnityAdsThenReward () {
		string log = Play ("watch 1\nunity\nback\nwatch 2\nunity\nback\n");
		// With (?s), .* spans lines, so only the order of the messages is checked.
		Assert.Matches ("(?s)Not Ready yet.*Unity received.*zone rewardedVideo.*Watch 4 more.*lives: 1.*Unity received.*UI reset", log);
		Assert.Equal (0, GoogleMobileAdsDemoScript.myScript.SelectedRewardVideoType);
	}

	[Fact]
	public void VungleTakesItsTurnWithAppIdFromConfigs () {
		Assert.Contains ("Vungle exampleVungleAppId video, incentivized: True", Play ("watch 1\nunity\nvungle\nwatch 1\n"));
	}

	[Fact]
	public void LifeVideoAddsOneLifeOnFirstResumeOnly () {
		// An empty run only awakens and starts the scene, which sets the static references used
		// below.
		Play ("");
		var ads = GoogleMobileAdsDemoScript.myScript;
		ads.SelectedRewardVideoType = 1;
		ads.HandleRewardBasedVideoOpened (null, EventArgs.Empty);
		ads.SendMessage ("OnApplicationPause", false);
		ads.SendMessage ("OnApplicationPause", false);
		Assert.Equal (1, LevelManagerScript.Instance.lives);
		Assert.False (UI_handlerScript.Instance.mg_LifeObj.activeSelf);
	}

	[Fact]
	public void TenthVideoUnlocksTenVideoCar () {
		Play ("");
		BtnAct_AdsRelated.myScript.Video10Var = 1;
		for (int i = 0; i < 10; i++)
			GoogleMobileAdsDemoScript.myScript.VideoRewardedForcefully ();
		// The ninth video leaves 10 - 9 = 1 and the tenth leaves 0, so the unlock message must be
		// the last line, one line later.
		Assert.Matches ("Watch 1 more video's.*\n.*\nCongratulations Car is Unlocked.*\n$", output.ToString ());
	}
}
