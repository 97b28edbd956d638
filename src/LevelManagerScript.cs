/*
 * Counts lives and prints each one added; the last awakened instance is reachable statically.
 */
using UnityEngine;

public class LevelManagerScript : MonoBehaviour {
	public static LevelManagerScript Instance = null;
	public int lives = 0;

	void Awake () {
		Instance = this;
	}

	public void Call_AddLifeAfterVideoSuccess () {
		lives++;
		print ("Life added, lives: " + lives);
	}
}
