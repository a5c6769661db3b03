/*
 * Counts down the magic ball per-tap boost in seconds and keeps the count in PlayerPrefs with a
 * time stamp, so time spent away from the app is still deducted. StartCounter ticks once a second
 * and saves both values. On focus, GoToMaximize takes the seconds since the stamp off the saved
 * count. Once the count drops below zero, Update ends the boost and refreshes GameManager's tap
 * figures.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the magic ball per-click boost and removes its bonus of 25 from "perclick" when the
/// boost runs out.
/// </summary>
public class CountDownTimer9 : MonoBehaviour
{

	public static CountDownTimer9 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 7200;
	void Awake ()
	{ 
		instance = this;
	}
	// Use this for initialization
	void Start ()
	{
		activatetimer = true;
	}

	// Update is called once per frame
	void Update ()
	{

		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			// The 25 is taken off only while the flag is 1, so a second expiry subtracts nothing.
			if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 25);	
			}
			PlayerPrefs.SetInt ("magicmoneyperclicktwohours", 0);
			GameManager.instance.updateExtra ();
			GameManager.instance.commonlabelterrotriesvalues ();
			// Setting 1 stops this branch from running again on later frames.
			counterValue = 1;
			PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 0);


		}

		if (activatetimer == true) {
			// Stopping first keeps a single tick chain, so the count drops once per second rather
			// than twice.
			StopCoroutine ("StartCounter");
			StartCoroutine ("StartCounter");
			activatetimer = false;
		}

		
	}

	private void OnApplicationPause (bool isGamePause)
	{
		if (isGamePause) {
			GoToMinimize ();
		}

	}

	private void OnApplicationFocus (bool isGameFocus)
	{
		if (isGameFocus) {
			GoToMaximize ();
		}
	}

	IEnumerator StartCounter ()
	{
		yield return new WaitForSeconds (1f);
		counterValue--;
		PlayerPrefs.SetInt ("magicperclicktwohoursmoney", counterValue);
		GoToMinimize ();
		// Each tick starts the next, so one start keeps the countdown running until it is stopped.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyperclicktwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 7200 saved, 600 seconds away, leaves 6600.
		counterValue = PlayerPrefs.GetInt ("magicperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicperclicktwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
