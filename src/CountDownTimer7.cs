using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 24-hour wait after the magic ball per-click offer, saving the seconds left
/// under "magicperclickmoney".
/// </summary>
public class CountDownTimer7 : MonoBehaviour
{

	public static CountDownTimer7 instance;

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

		// Below zero both keys are reset; counterValue becomes 1 so this block runs once per
		// expiry. CountDownTimer9 already took the boost back after two hours.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicmoneyperclick", 0);
			counterValue = 1;
			PlayerPrefs.SetInt ("magicperclickmoney", 0);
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
		PlayerPrefs.SetInt ("magicperclickmoney", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyperclick"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 86400 saved, 900 seconds away, leaves 85500.
		counterValue = PlayerPrefs.GetInt ("magicperclickmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicperclickmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary ().ToString ());


	}


}
