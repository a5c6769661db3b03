using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 5-minute magic ball buffer after an ad, saving the seconds left under
/// "watchadtimerbuffer", and on expiry offers the magic ball again.
/// </summary>
public class CountDownTimer1 : MonoBehaviour
{

	public static CountDownTimer1 instance;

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
		// coroutine stays stopped; clearing the buffer flag lets the magic ball icon show again.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicballshowadbuffer", 0);
			PlayerPrefs.SetInt ("watchadtimerbuffer", 0);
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
		PlayerPrefs.SetInt ("watchadtimerbuffer", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringwatchadbuffer"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 300 saved, 120 seconds away, leaves 180.
		counterValue = PlayerPrefs.GetInt ("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("watchadtimerbuffer", counterValue);
		PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary ().ToString ());


	}


}
