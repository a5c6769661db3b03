/*
 * Counts counterValue down each second under "magicoperationhourtwohoursmoney", with a stamp under
 * "sysStringmagicmoneyoperationhourtwohours". Time spent away is deducted when focus returns.
 * Expiry stops the chain and resets the related prefs through Update.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer16 : MonoBehaviour
{

	public static CountDownTimer16 instance;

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

		// The two GameManager calls run after "magicmoneyoperationhourtwohours" is zeroed but
		// before the stored count is. Parking the field at 1 stops this branch from repeating each
		// frame.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicmoneyoperationhourtwohours", 0);
			GameManager.instance.updateExtra ();
			GameManager.instance.commonlabelterrotriesvalues ();
			counterValue = 1;
			PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", 0);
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
		// WaitForSeconds uses scaled time, so a Time.timeScale other than 1 changes the real
		// length of a tick.
		yield return new WaitForSeconds (1f);
		counterValue--;
		PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicmoneyoperationhourtwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: a stored 1000 and a stamp 45 seconds old make counterValue 955.
		counterValue = PlayerPrefs.GetInt ("magicoperationhourtwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
