/*
 * Counts down a mini-game reward duration once per second, saving the count and a timestamp to
 * PlayerPrefs on each tick. On regaining focus it subtracts the real seconds that passed. When the
 * count drops below zero, Update takes back the perclick bonus the win (5) or lose (2) flag
 * granted, clears both flags and refreshes GameManager's bonuses and labels.
 */
using UnityEngine;
using System.Collections;

public class MiniGameRewardTimer0 : MonoBehaviour {
	public static MiniGameRewardTimer0 instance;
	private System.DateTime currentDate;
	private System.DateTime oldDate;
	private int value;
	public bool activatetimer;
	public int counterValue = 20000;
	private void Awake()
	{
		instance = this;
	}	
	// Use this for initialization
	void Start () {
		activatetimer = true;
	}
	// Update is called once per frame
	void Update () {

		if (counterValue < 0) {
			StopCoroutine ("StartCounter");

			if (PlayerPrefs.GetInt ("miniGameRewardWin0Time") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 5);
			}
			if (PlayerPrefs.GetInt ("miniGameRewardLose0Time") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 2);
			}
			PlayerPrefs.SetInt ("miniGameRewardWin0Time", 0);
			PlayerPrefs.SetInt ("miniGameRewardLose0Time", 0);
			GameManager.instance.updateExtra();
			GameManager.instance.commonlabelterrotriesvalues();
			// Parking the count at 1 stops this block from repeating every frame. When focus
			// returns, the stored 0 minus the elapsed time goes negative again, but both flags are
			// already 0.
			counterValue = 1;
			PlayerPrefs.SetInt("miniGameReward0Time", 0);
		} 
		if (activatetimer) {
			StopCoroutine ("StartCounter");
			StartCoroutine ("StartCounter");
			activatetimer = false;
		}
	}
	void OnApplicationPause(bool isGamePause)
	{
		if(isGamePause)
		{
			GoToMinimize();
		}
	}

	void OnApplicationFocus(bool isGameFocus)
	{
		if(isGameFocus)
		{
			GoToMaximize();
		}
	}
	IEnumerator StartCounter()
	{
		yield return new WaitForSeconds(1);
		counterValue--;
		PlayerPrefs.SetInt("miniGameReward0Time", counterValue);
		GoToMinimize();
		StartCoroutine("StartCounter");
}
	public void GoToMinimize()
	{
		PlayerPrefs.SetString("sysStringminiGameReward0Time", System.DateTime.Now.ToBinary().ToString());
	}
	public void GoToMaximize()
	{
		currentDate = System.DateTime.Now;
		long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward0Time"));
		oldDate = System.DateTime.FromBinary(temp);
		// Example: 300 stored seconds and 120 seconds away give 180. The stamp is then refreshed
		// so the same gap is not subtracted twice.
		counterValue = PlayerPrefs.GetInt("miniGameReward0Time") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt("miniGameReward0Time", counterValue);
		PlayerPrefs.SetString("sysStringminiGameReward0Time", System.DateTime.Now.ToBinary().ToString());
	}
}
