/*
 * Counts counterValue down once a second and saves it under "donutMatchterrotriestwohoursmoney",
 * with a DateTime stamp under "sysStringdonutMatchmoneyterrotriestwohours". When focus returns, it
 * picks up again from the elapsed wall-clock time. Update starts the StartCounter chain when
 * activatetimer is set and handles expiry. Expiry zeroes three prefs, then calls FuntimerExtra and
 * commonlabelterritoryvalues on GameManager.instance, which must be set by then.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer11 : MonoBehaviour
{

	public static CountDownTimer11 instance;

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

		// Expiry writes 0 to the stored count while the field is parked at 1. A later focus return
		// with a second or more elapsed gives a negative count, so this branch runs again.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("donutMatchmoneyterrotriestwohours", 0);
			counterValue = 1;
			PlayerPrefs.SetInt ("donutMatchterrotriestwohoursmoney", 0);
			PlayerPrefs.SetInt ("donutmatchwatchadreward", 0);
			GameManager.instance.FuntimerExtra ();
			GameManager.instance.commonlabelterritoryvalues ();
			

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

	/// <summary>
	/// Each tick writes the count and the stamp together, so GoToMaximize always reads a pair taken
	/// at the same moment.
	/// </summary>
	IEnumerator StartCounter ()
	{
		yield return new WaitForSeconds (1f);
		counterValue--;
		PlayerPrefs.SetInt ("donutMatchterrotriestwohoursmoney", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringdonutMatchmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringdonutMatchmoneyterrotriestwohours"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("donutMatchterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("donutMatchterrotriestwohoursmoney", counterValue);
		PlayerPrefs.SetString ("sysStringdonutMatchmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());


	}


}
