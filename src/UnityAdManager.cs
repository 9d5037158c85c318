/*
 * Shows a Unity ad when the main menu is entered and the scheduled time has passed. SetStartTime
 * puts the first ad firstAdTime minutes after the given time. After each ad is shown, the next one
 * is due adTimeInterval minutes later.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public class UnityAdManager : MonoBehaviour {
	
	DateTime startTime;
	DateTime nextAdTime;
	public int firstAdTime = 3;
	public int adTimeInterval = 4;
	
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this);
	}
	
	public void SetStartTime(DateTime time) {
		startTime = time;
		nextAdTime = startTime.AddMinutes (firstAdTime);
		Debug.Log ("Start time set: " + startTime + ", Next ad time: " + nextAdTime);
	}
	
	public void MainMenuAdZoneStarted () {
		if (DateTime.Now >= nextAdTime) {
			// MaxValue stops later calls from starting a second coroutine while this one waits for
			// an ad.
			nextAdTime = DateTime.MaxValue;
			StartCoroutine (WaitForAdToBeReady ());
		}
	}
	
	IEnumerator WaitForAdToBeReady () {
		Debug.Log ("MainMenuAdZone START");
		// The loop checks once per frame until an ad can be shown.
		while (!Advertisement.IsReady ()) {	
			yield return 0;
		}
		Debug.Log ("MainMenuAdZone READY");
		Advertisement.Show ();
		nextAdTime = DateTime.Now.AddMinutes (adTimeInterval);
		Debug.Log ("Next ad time: " + nextAdTime);
	}
}
