/*
 * Counts counterValue down each second under "magicAdsLimit", with a stamp under
 * "sysStringmagicAdsLimit", and deducts time away when focus returns. While the count is not
 * negative, Update writes it every frame as hours, minutes and seconds into
 * skipAdmagicballGrayLabel, which must be assigned. A negative count clears three limit-related
 * keys.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer18 : MonoBehaviour
{

	public static CountDownTimer18 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public UILabel skipAdmagicballGrayLabel;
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
			// After expiry the field sits at 1, so from the next frame the label reads "00 H : 00
			// M : 01 S".
			PlayerPrefs.SetInt ("magicAdsLimitAd", 0);
			PlayerPrefs.SetInt ("magicAdsLimit", 0);
         	PlayerPrefs.SetInt ("adlimitcount", 0);
			counterValue = 1;
			
		} else {
			// TimeSpan.Hours excludes whole days. The default 20000 shows "05 H : 33 M : 20 S",
			// while 90000 shows "01 H : 00 M : 00 S".
			TimeSpan span10 = TimeSpan.FromSeconds (counterValue);
			string earn_span_string = string.Format ("{0:D2} H : {1:D2} M : {2:D2} S", span10.Hours, span10.Minutes, span10.Seconds);
			skipAdmagicballGrayLabel.text = earn_span_string;
			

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
		PlayerPrefs.SetInt ("magicAdsLimit", counterValue);
		GoToMinimize ();
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringmagicAdsLimit"));
		
		oldDate = DateTime.FromBinary (temp);
		counterValue = PlayerPrefs.GetInt ("magicAdsLimit") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("magicAdsLimit", counterValue);
		PlayerPrefs.SetString ("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary ().ToString ());


	}


}
