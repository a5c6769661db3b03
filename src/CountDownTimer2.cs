/*
 * Counts counterValue down once a second from a default of 20, saving it under
 * "missionNexttimerbuffer" with a stamp under "sysStringmissionNextbuffer". While the count is not
 * negative, storeVideoLabel shows it as hours, minutes and seconds, for example "00 H : 00 M : 20
 * S". A focus return deducts the time away and also zeroes "gameplaytodonut".
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer2 : MonoBehaviour
{

	public static CountDownTimer2 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public UILabel storeVideoLabel;
	public int counterValue = 20;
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
			PlayerPrefs.SetInt ("missionNexttimerbuffer", 0);
			// Holding the field at -1 keeps this branch running every frame while expired. The
			// stored count is rewritten to 0 each frame, and the label keeps its last text, "00 H
			// : 00 M : 00 S", until something raises counterValue.
			counterValue = -1;
			
		} 
		else
		{
			TimeSpan span10 = TimeSpan.FromSeconds(counterValue);
			string earn_span_string = string.Format("{0:D2} H : {1:D2} M : {2:D2} S", span10.Hours, span10.Minutes, span10.Seconds);
			storeVideoLabel.text = earn_span_string;
			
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
		PlayerPrefs.SetInt ("missionNexttimerbuffer", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmissionNextbuffer"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: a stored 20 and 8 seconds away give 12. Being away 30 seconds gives -10, which
		// counts as expired on the next Update.
		counterValue = PlayerPrefs.GetInt ("missionNexttimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("missionNexttimerbuffer", counterValue);
		PlayerPrefs.SetString ("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary ().ToString ());
        // This runs on every focus return, whatever the count.
        PlayerPrefs.SetInt("gameplaytodonut", 0);


	}


}
