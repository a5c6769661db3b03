using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Counts down the 30-minute customize ad cooldown, saving the seconds left under
/// "customizewatchadtimer", and on expiry offers the customize ad button again.
/// </summary>
public class CountDownTimer4 : MonoBehaviour
{

	public static CountDownTimer4 instance;

	DateTime currentDate;
	DateTime oldDate;
	int value;
	public bool activatetimer;
	public int counterValue = 1800;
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

		// On expiry customizeShowAdBtn goes back to 1, the value the customize screen reads to
		// show the next ad button; the count key is reset too.
		if (counterValue < 0) {
			StopCoroutine ("StartCounter");
			PlayerPrefs.SetInt ("customizeShowAdBtn", 1);
			// 1 stops this block repeating each frame.
			counterValue = 1;
			PlayerPrefs.SetInt ("customizewatchadtimer", 0);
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
		PlayerPrefs.SetInt ("customizewatchadtimer", counterValue);
		GoToMinimize ();
		// The coroutine restarts itself, so a single chain keeps running until stopped by name.
		StartCoroutine ("StartCounter");

	}

	public void GoToMinimize ()
	{
		PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

	}

	public	void GoToMaximize ()

	{

		currentDate = System.DateTime.Now;

		long temp = System.Convert.ToInt64 (PlayerPrefs.GetString ("sysStringcustomizewatchad"));
		
		oldDate = DateTime.FromBinary (temp);
		// Example: 1800 saved, 600 seconds away, leaves 1200.
		counterValue = PlayerPrefs.GetInt ("customizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("customizewatchadtimer", counterValue);
		PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());


	}


}
