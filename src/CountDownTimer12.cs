/*
 * Runs a persisted one-second countdown in counterValue under "donutMatchperclicktwohoursmoney",
 * stamped under "sysStringdonutMatchmoneyperclicktwohours". This lets GoToMaximize deduct the time
 * the app was away when focus returns. A negative count makes Update stop ticking, clear three
 * prefs and notify GameManager.instance.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer12 : MonoBehaviour
{

	public static CountDownTimer12 instance;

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
			PlayerPrefs.SetInt ("donutMatchmoneyperclicktwohours", 0);
			// The two GameManager calls run after the first key is zeroed but before the stored
			// count and "donutmatchwatchadreward" are.
			GameManager.instance.updateExtra ();
			GameManager.instance.commonlabelterrotriesvalues ();
			counterValue = 1;
			PlayerPrefs.SetInt ("donutMatchperclicktwohoursmoney", 0);
			PlayerPrefs.SetInt ("donutmatchwatchadreward", 0);
			
			
			
		} 

		if (activatetimer == true) {
			// Stopping by name halts every StartCounter started on this component, including the
			// self-started next tick. This keeps a restart from leaving two chains that each take
			// a second off.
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
		PlayerPrefs.SetInt ("donutMatchperclicktwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringdonutMatchmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		// Expects the string written by GoToMinimize. A non-numeric value makes Convert.ToInt64
		// throw before the count changes.
		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringdonutMatchmoneyperclicktwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("donutMatchperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("donutMatchperclicktwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringdonutMatchmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
