using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 24-hour wait after the magic ball auto clicker, saving the seconds left under
/// "autoactivateclicker", and on expiry lets the auto clicker be offered again.
/// </summary>
public class CountDownTimer5 : MonoBehaviour
{

	public static CountDownTimer5 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 86400;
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

		// Below zero magicautoclickActive and the count key are reset; the offer checks need
		// magicautoclickActive at 0 to grant the auto clicker again.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("magicautoclickActive", 0);
			// 1 stops this block repeating each frame.
			counterValue = 1;
			PlayerPrefs.SetInt ("autoactivateclicker", 0);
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
		PlayerPrefs.SetInt ("autoactivateclicker", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringautoclickeractivate"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 86400 saved, 3600 seconds away, leaves 82800.
		counterValue = PlayerPrefs.GetInt ("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("autoactivateclicker", counterValue);
		PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary ().ToString ());


	}


}
