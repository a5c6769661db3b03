/*
 * Counts counterValue down once a second under "dailygiftperclicktwohoursmoney", stamped under
 * "sysStringdailygiftmoneyperclicktwohours", and deducts time away when focus returns. On expiry,
 * Update takes 25 off "perclick" if the flag key "dailygiftmoneyperclicktwohours" is 1. It then
 * clears the flag and the stored count and calls updateExtra and commonlabelterrotriesvalues on
 * GameManager.instance.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer19 : MonoBehaviour
{

	public static CountDownTimer19 instance;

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
			// The flag is zeroed right after, so one expiry removes the 25 once. Expiry with the
			// flag already 0 leaves "perclick" untouched.
			if (PlayerPrefs.GetInt ("dailygiftmoneyperclicktwohours") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 25);	
			}
			PlayerPrefs.SetInt ("dailygiftmoneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
			GameManager.instance.commonlabelterrotriesvalues ();
			counterValue = 1;
			PlayerPrefs.SetInt ("dailygiftperclicktwohoursmoney", 0);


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
		PlayerPrefs.SetInt ("dailygiftperclicktwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringdailygiftmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringdailygiftmoneyperclicktwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: a stored 7200 and 600 seconds away give 6600. Being away 7300 seconds gives
		// -100, which expires on the next Update.
		counterValue = PlayerPrefs.GetInt ("dailygiftperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("dailygiftperclicktwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringdailygiftmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
