/*
 * Runs a persisted one-second countdown in counterValue under
 * "magicoperationcapacitytwohoursmoney", stamped under
 * "sysStringmagicmoneyoperationcapacitytwohours", so GoToMaximize can deduct time away when focus
 * returns. Expiry in Update stops the chain, zeroes both related keys and calls
 * GameManager.instance.FuntimerExtra, so that instance must be set by then.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer15 : MonoBehaviour
{

	public static CountDownTimer15 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 20000;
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
			PlayerPrefs.SetInt ("magicmoneyoperationcapacitytwohours", 0);
			GameManager.instance.FuntimerExtra ();
			counterValue = 1;
			PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", 0);
		} 

		if (activatetimer == true) {
			StopCoroutine ("StartCounter");
			StartCoroutine ("StartCounter");
			activatetimer = false;
		}

		
	}

	private void OnApplicationPause (bool isGamePause)
	{
		// Pausing records the moment the app left, which is the start of the gap that GoToMaximize
		// measures.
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
		PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyoperationcapacitytwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		// The recomputed count is written back and the stamp renewed, so a second focus event soon
		// after deducts only the seconds since this one.
		counterValue = PlayerPrefs.GetInt ("magicoperationcapacitytwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
