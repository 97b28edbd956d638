using UnityEngine;

public class BtnAct_AdsRelated : MonoBehaviour {
	public static BtnAct_AdsRelated myScript = null;
	public int Video10Var = 0; // 1 when the selected car takes 10 videos

	void Awake () {
		// Others reach this script through myScript, which stays null until Awake.
		myScript = this;
	}
}
