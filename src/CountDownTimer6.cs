using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 24-hour wait after the magic ball per-second offer, saving the seconds left
/// under "magicterrotriesmoney".
/// </summary>
public class CountDownTimer6 : MonoBehaviour
{

	public static CountDownTimer6 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 86400;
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

		// Below zero both the offer flag and the saved count are reset; no totals are refreshed
		// here, since CountDownTimer8 already took the boost back after two hours.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicmoneyterrotries", 0);
			// 1 stops this block repeating each frame.
			counterValue = 1;
			PlayerPrefs.SetInt ("magicterrotriesmoney", 0);
		} 

		if (activatetimer == true) {
			// Stopping first leaves a single chain.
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
		PlayerPrefs.SetInt ("magicterrotriesmoney", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyterrotries"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 86400 saved, 500 seconds away, leaves 85900.
		counterValue = PlayerPrefs.GetInt ("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicterrotriesmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary ().ToString ());


	}


}
