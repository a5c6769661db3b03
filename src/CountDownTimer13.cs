/*
 * Keeps a per-second countdown in counterValue, saved under "magicoperationcapacitymoney" with its
 * stamp under "sysStringmagicmoneyoperationcapacity". It catches up on time spent away when focus
 * returns. On expiry, Update zeroes that count and "magicmoneyoperationcapacity".
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer13 : MonoBehaviour
{

	public static CountDownTimer13 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 20000;
	void Awake ()
	{ 
		// Each Awake overwrites the static instance, so when several of these components exist,
		// the last one to wake is the one other scripts reach.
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
			PlayerPrefs.SetInt ("magicmoneyoperationcapacity", 0);
			counterValue = 1;
			PlayerPrefs.SetInt ("magicoperationcapacitymoney", 0);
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
		PlayerPrefs.SetInt ("magicoperationcapacitymoney", counterValue);
		GoToMinimize ();
		// The next tick is a new coroutine started by name, which is what lets
		// StopCoroutine("StartCounter") in Update halt the chain.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyoperationcapacity"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("magicoperationcapacitymoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicoperationcapacitymoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary ().ToString ());


	}


}
