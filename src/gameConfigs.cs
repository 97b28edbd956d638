/*
 * Shares the Vungle app id and a console-printing toast through static mee.
 */
using UnityEngine;

public class gameConfigs : MonoBehaviour {
	public static gameConfigs mee = null;
	public static bool needAdRotationVungle = true;
	public string VungleId;

	void Awake () {
		mee = this;
	}

	public void jarToast (string msg) {
		print (msg);
	}
}
