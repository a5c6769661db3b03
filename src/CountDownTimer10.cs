/*
 * Counts counterValue down once a second and saves it under "magicdoublebalance", with a binary
 * DateTime stamp under "sysStringmagicdoublebalance", on every tick. When activatetimer is set
 * (Start sets it), Update starts a StartCounter chain that reschedules itself. GoToMaximize runs
 * when focus returns and subtracts the seconds since the stamp, so time spent away still counts.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer10 : MonoBehaviour
{

	public static CountDownTimer10 instance;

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

		// A count of 0 goes negative only on the next tick, so a count of 5 expires after about
		// six ticks. Parking the field at 1 keeps this branch from running every frame.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicdoublebalanceAd", 0);
			PlayerPrefs.SetInt ("magicdoublebalance", 0);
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
		PlayerPrefs.SetInt ("magicdoublebalance", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicdoublebalance"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: a stored 300 and a stamp 120.7 seconds old give 300 - 120 = 180, because the
		// int cast drops the fraction.
		counterValue = PlayerPrefs.GetInt ("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicdoublebalance", counterValue);
		PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary ().ToString ());


	}


}
