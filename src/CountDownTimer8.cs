/*
 * The coroutine counts the boost down one second per tick, saving the count and a time stamp on
 * each tick and on pause; when focus returns, the seconds spent away are subtracted. Once the
 * count falls below zero, Update removes the bonus, clears the boost flag, has GameManager rerun
 * two of its methods and zeroes the saved count. Start only raises activatetimer, so the first
 * Update starts the counting.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the magic ball per-second boost and removes its bonus of 25 from "persecond" when it
/// runs out.
/// </summary>
public class CountDownTimer8 : MonoBehaviour
{

	public static CountDownTimer8 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	/// <summary>
	/// Two hours; once focus arrives, the saved count replaces it.
	/// </summary>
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

			// A later focus return makes the count negative again from the zeroed key, so this
			// block reruns; the cleared flag keeps the 25 from being taken twice.
			if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
				PlayerPrefs.SetInt ("persecond", PlayerPrefs.GetInt ("persecond") - 25);	
			}

			PlayerPrefs.SetInt ("magicmoneyterrotriestwohours", 0);
			GameManager.instance.FuntimerExtra ();
			GameManager.instance.commonlabelterritoryvalues ();
			// With the coroutine stopped, 1 keeps this block from running every frame.
			counterValue = 1;
			PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", 0);
		
		}

		if (activatetimer == true) {
			// Stopping first keeps a single chain of ticks running.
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
		PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", counterValue);
		// Stamping every tick lets GoToMaximize measure from the last tick even without a pause
		// message.
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyterrotriestwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 7200 saved, 1800 seconds away, leaves 5400.
		counterValue = PlayerPrefs.GetInt ("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		// This may be negative; the next Update then handles the expiry.
		PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
