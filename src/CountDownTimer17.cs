/*
 * Counts counterValue down once a second, saving it under "magicgaingems" with a stamp under
 * "sysStringmagicgaingems". It deducts the time away when focus returns and zeroes the gem keys
 * once the count goes negative.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer17 : MonoBehaviour
{

	public static CountDownTimer17 instance;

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
			// "magicgaingems" is also the stored count that GoToMaximize reads back, so zeroing it
			// here makes any later catch-up start from 0.
			PlayerPrefs.SetInt ("magicgaingemsAd", 0);
			PlayerPrefs.SetInt ("magicgaingems", 0);
			counterValue = 1;
		} 

		if (activatetimer == true) {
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
		PlayerPrefs.SetInt ("magicgaingems", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicgaingems", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		// Expects the string written by GoToMinimize. A non-numeric value makes Convert.ToInt64
		// throw before any count is changed.
		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicgaingems"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("magicgaingems") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicgaingems", counterValue);
		PlayerPrefs.SetString ("sysStringmagicgaingems", System.DateTime.Now.ToBinary ().ToString ());


	}


}
