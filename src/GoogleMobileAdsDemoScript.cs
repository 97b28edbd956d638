/*
 * Shows rewarded videos by alternating between Unity Ads and Vungle, and grants rewards when the
 * app resumes after a video has played. ShowRewardBasedVideo picks the network from rotationID. If
 * that network's ad isn't ready, it sets IwantVideoNow, and Update polls until an ad loads, then
 * plays it. Playing an ad sets VideoOpened, and OnApplicationPause treats the next resume as the
 * end of the video, rewarding according to SelectedRewardVideoType. Start must run first, to set
 * myScript and initialise Vungle.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public class GoogleMobileAdsDemoScript : MonoBehaviour {


	public static GoogleMobileAdsDemoScript myScript = null;

	/// <summary>
	/// A value of 1 selects Unity Ads and any other value selects Vungle; every Vungle attempt sets
	/// it back to 1.
	/// </summary>
	public static int rotationID = 1;
	public static string zoneId = "rewardedVideo";
	[HideInInspector]
	public int SelectedRewardVideoType = 0; // 0=CyCle baulne ka, 1=GameLifeReward, 2=CarPurchase

	/// <summary>
	/// Set when a requested video wasn't ready, so that Update plays it as soon as one loads.
	/// </summary>
	public static bool IwantVideoNow = false;
	public static bool VideoOpened = false;


	// Use this for initialization
	void Start () 
    {
		myScript = this;

		Vungle.init (gameConfigs.mee.VungleId, "vungleTest", "vungleTest");
	}

 
	public void RequestRewardBasedVideo(){
		

	}//RequestRewardBaseVideo..

	public void ShowRewardBasedVideo()
	{
		if (rotationID == 1) {
			if (Advertisement.IsReady (zoneId)) {
				
				Advertisement.Show (zoneId, new ShowOptions ());
				VideoOpened = true;
				// The next request moves to Vungle only when the config enables rotation;
				// otherwise Unity Ads stays selected.
				if (gameConfigs.needAdRotationVungle) {
					rotationID = 2;
				}

				IwantVideoNow = false;
			}
		else {
				gameConfigs.mee.jarToast ("Video Not Ready yet, Loading now..!");
				RequestRewardBasedVideo ();
				IwantVideoNow = true;
			}
		} 
		else 
        {
			if (Vungle.isAdvertAvailable ()) {
				Dictionary<string, object> options = new Dictionary<string, object>();
				options["incentivized"] = true;
				Vungle.playAdWithOptions(options);
				IwantVideoNow = false;
				VideoOpened = true;
				rotationID = 1;
			}  
			else  {
				IwantVideoNow = true;
				// With rotationID back at 1, the pending request (IwantVideoNow) is served by
				// Update once a Unity ad becomes ready.
				rotationID = 1;
			}
		}
		//showRewardBasedVideo..
	}
	
	// Update is called once per frame
	void Update () 
    {
		if (rotationID == 1) {
			if (IwantVideoNow && Advertisement.IsReady (zoneId)) {
				print ("VideoLoaded Unity received");
				ShowRewardBasedVideo ();
				IwantVideoNow = false;
			}
		}
		else
        {
			if (IwantVideoNow && Vungle.isAdvertAvailable())  {
				print ("VideoLoaded Vungle received");
				Dictionary<string, object> options = new Dictionary<string, object>();
				options["incentivized"] = true;
				Vungle.playAdWithOptions(options);
				VideoOpened = true;
				IwantVideoNow = false;
			}
		}
	}//Update..

	public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
	{
		VideoOpened = true;
		print("HandleRewardBasedVideoOpened event received");
	}

	private void OnApplicationPause(bool IsPaused) 
    {
		// A resume while VideoOpened is set counts as the video finishing; clearing the flag first
		// means each video rewards only once.
		if (!IsPaused && VideoOpened) {
			VideoOpened = false;
			if (SelectedRewardVideoType == 0) {
			}
			if (SelectedRewardVideoType == 1) {
				VideoRewardedForcefully ();
				if (UI_handlerScript.Instance != null && UI_handlerScript.Instance.mg_LifeObj != null) {
					UI_handlerScript.Instance.mg_LifeObj.SetActive (false);
					LevelManagerScript.Instance.Call_AddLifeAfterVideoSuccess ();
				}
			}
			if (SelectedRewardVideoType == 2) {
				UI_handlerScript.Instance.ResetAfterVideo ();
			}

		} //if..
	}//OnApplicationPause..

	public void VideoRewardedForcefully()
	{
		print ("VideoRewarded ForceFully..Balutm");

		// A Video10Var of 1 selects watchSuccess_10, and any other value selects watchSuccess;
		// either returns the remaining count as a string, where "0" means the car is unlocked.
		if (BtnAct_AdsRelated.myScript.Video10Var == 1) {
			if (CarSelectionHandler.Instance != null) {
				string bal = CarSelectionHandler.Instance.watchSuccess_10 ();
				if (bal == "0")
					gameConfigs.mee.jarToast ("Congratulations Car is Unlocked..! Play with more Cars..!");
				else
					gameConfigs.mee.jarToast ("Watch " + bal + " more video's to Unlock the Car");
			}
		} else {
			if (CarSelectionHandler.Instance != null) {
				string bal = CarSelectionHandler.Instance.watchSuccess ();
				if (bal == "0")
					gameConfigs.mee.jarToast ("Congratulations Car is Unlocked..! Play with more Cars..!");
				else
					gameConfigs.mee.jarToast ("Watch " + bal + " more video's to Unlock the Car");
			}
		}
	}//VideoRewardedForceFully..
}//Class..
