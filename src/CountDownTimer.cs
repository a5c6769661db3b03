using UnityEngine;
using System.Collections;
using System.Numerics;
using System;

/// <summary>
/// The farm timer: counts the seconds since the last farm collect under "farmtime" and fills
/// "earnedvalue" at "totalhrs" dollars per hour, up to "totalcapacity". Time in the background is
/// added back from the "sysString" stamp.
/// </summary>
public class CountDownTimer : MonoBehaviour
{

	public static CountDownTimer instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	// Set by every opening of a new-item popup, whose name field brings up the keyboard.
	public bool newGamePopupNoValue;
	public int counterValue = 0;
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

		// The flag is dropped once the new-item popup has closed, so later focus returns add the
		// time away again, and the slot it was opened for is unmarked.
		if (newGamePopupNoValue && !GameManager.instance.newGamePopup.activeSelf) {
			newGamePopupNoValue = false;
			GameManager.instance.newGamePopupClosed ();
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

	/// <summary>
	/// One tick: the farm is a second older, and it earns that second's share.
	/// </summary>
	IEnumerator StartCounter ()
	{
		yield return new WaitForSeconds (1f);
		counterValue++;
		PlayerPrefs.SetInt ("farmtime", counterValue);
		GoToMinimize ();
		FarmEarn (counterValue - 1, counterValue);
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());

	}

	/// <summary>
	/// Adds the seconds spent in the background to the farm's age and pays what the farm earned
	/// in them. While a new-item popup is open the return of focus comes from its keyboard, not
	/// from time away, so it adds no value and only renews the stamp.
	/// </summary>
	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		if (newGamePopupNoValue) {
			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());
			return;
		}

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysString"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 600 saved, 3000 seconds away, gives 3600; at "totalhrs" 60 the farm earns
		// 60 * 3600 / 3600 - 60 * 600 / 3600 = 50 for the absence.
		int farmtimeBefore = PlayerPrefs.GetInt ("farmtime");
		counterValue = farmtimeBefore + (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("farmtime", counterValue);
		FarmEarn (farmtimeBefore, counterValue);
		PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());


	}

	/// <summary>
	/// Adds what "totalhrs" dollars per hour yield between two farm ages in seconds, capped at
	/// "totalcapacity". The share is the difference of whole dollars earned at each age, so no
	/// fraction is lost between ticks: at 60 per hour a dollar comes every 60 seconds. While the
	/// magic ball's two-hour hour boost is on, the rate is 25% higher.
	/// </summary>
	void FarmEarn (int fromSeconds, int toSeconds)
	{
		BigInteger perhour = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
		if (PlayerPrefs.GetInt ("magicmoneyoperationhourtwohours") == 1) {
			perhour = perhour + BigInteger.Divide (BigInteger.Multiply (perhour, BigInteger.Parse ("25")), BigInteger.Parse ("100"));
		}
		BigInteger earned = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
		BigInteger capacity = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
		// A full farm stays as it is until it is collected.
		if (earned < capacity) {
			earned = earned + perhour * toSeconds / 3600 - perhour * fromSeconds / 3600;
			PlayerPrefs.SetString ("earnedvalue", BigInteger.Min (earned, capacity).ToString ());
		}
	}


}
