/*
 * Sets the ads script's selected reward type back to zero after a video, reaching it statically,
 * then logs the reset.
 */
using UnityEngine;

public class UI_handlerScript : MonoBehaviour {
	public static UI_handlerScript Instance = null;
	public GameObject mg_LifeObj;

	void Awake () {
		Instance = this;
	}

	public void ResetAfterVideo () {
		GoogleMobileAdsDemoScript.myScript.SelectedRewardVideoType = 0;
		print ("UI reset after the video");
	}
}
