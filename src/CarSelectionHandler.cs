/*
 * Counts watched videos in one counter shared by the five- and ten-video goals, and returns how
 * many are still needed, never below zero.
 */
using System;
using UnityEngine;

public class CarSelectionHandler : MonoBehaviour {
	public static CarSelectionHandler Instance = null;
	int videosWatched = 0;

	void Awake () {
		Instance = this;
	}

	public string watchSuccess () {
		return CountVideo (5);
	}

	public string watchSuccess_10 () {
		return CountVideo (10);
	}

	string CountVideo (int videosNeeded) {
		videosWatched++;
		return Math.Max (videosNeeded - videosWatched, 0).ToString ();
	}
}
