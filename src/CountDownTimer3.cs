using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 5-minute magic ball cooldown that follows a full run of offers, saving the
/// seconds left under "watchadtimer", and on expiry offers the magic ball again.
/// </summary>
public class CountDownTimer3 : MonoBehaviour
{

	public static CountDownTimer3 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 300;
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

		// Like CountDownTimer2 this sets -1, so the block runs each frame after expiry and the
		// coroutine stays stopped; clearing magicballshow lets the icon and its offers return.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicballshow", 0);
			PlayerPrefs.SetInt ("watchadtimer", 0);
			counterValue = -1;
			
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
		PlayerPrefs.SetInt ("watchadtimer", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringwatchad"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 300 saved, 45 seconds away, leaves 255.
		counterValue = PlayerPrefs.GetInt ("watchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("watchadtimer", counterValue);
		PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary ().ToString ());


	}


}
