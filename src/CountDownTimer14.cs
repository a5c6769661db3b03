/*
 * Ticks counterValue down each second, mirroring it to "magicoperationhourmoney" and stamping the
 * time under "sysStringmagicmoneyoperationhour". A focus return deducts the elapsed wall-clock
 * seconds. A negative count zeroes that key and "magicmoneyoperationhour".
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer14 : MonoBehaviour
{

	public static CountDownTimer14 instance;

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
		// Start only raises the flag, and the first Update starts the chain. Any script that sets
		// the public activatetimer restarts ticking on the next frame without resetting
		// counterValue.
		activatetimer = true;
	}

	// Update is called once per frame
	void Update ()
	{

		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicmoneyoperationhour", 0);
			counterValue = 1;
			PlayerPrefs.SetInt ("magicoperationhourmoney", 0);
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
		PlayerPrefs.SetInt ("magicoperationhourmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyoperationhour"));
		
		// After a two-hour pause, 7200 seconds come off at once. That can push the count straight
		// below zero and trigger expiry on the next Update.
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("magicoperationhourmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicoperationhourmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary ().ToString ());


	}


}
