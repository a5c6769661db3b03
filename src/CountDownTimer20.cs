/*
 * Counts counterValue down each second under "dailygiftterrotriestwohoursmoney", stamped under
 * "sysStringdailygiftmoneyterrotriestwohours", and deducts time away when focus returns. On
 * expiry, Update takes 25 off "persecond" if the flag "dailygiftmoneyterrotriestwohours" is 1,
 * then clears the flag and the stored count. It then calls FuntimerExtra and
 * commonlabelterritoryvalues on GameManager.instance, which must be set.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer20 : MonoBehaviour
{

	public static CountDownTimer20 instance;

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

			// Because the flag is zeroed straight after, the 25 comes off once per expiry even if
			// this branch runs again later.
			if (PlayerPrefs.GetInt ("dailygiftmoneyterrotriestwohours") == 1) {
				PlayerPrefs.SetInt ("persecond", PlayerPrefs.GetInt ("persecond") - 25);	
			}

			PlayerPrefs.SetInt ("dailygiftmoneyterrotriestwohours", 0);
			GameManager.instance.FuntimerExtra ();
			GameManager.instance.commonlabelterritoryvalues ();
			// Parking at 1 while the stored count becomes 0 means a later focus return with a
			// second or more elapsed goes negative again.
			counterValue = 1;
			PlayerPrefs.SetInt ("dailygiftterrotriestwohoursmoney", 0);
		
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
		PlayerPrefs.SetInt ("dailygiftterrotriestwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringdailygiftmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringdailygiftmoneyterrotriestwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("dailygiftterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("dailygiftterrotriestwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringdailygiftmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
