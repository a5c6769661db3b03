/*
 * Same countdown as the slot 0 timer, using the slot 1 PlayerPrefs keys. It ticks once per second
 * through a self-restarting coroutine and corrects for time spent paused on focus. When the count
 * goes below zero, it removes 5 or 2 from perclick according to the win or lose flag, then clears
 * both flags.
 */
using UnityEngine;
using System.Collections;

public class MiniGameRewardTimer1 : MonoBehaviour {
	public static MiniGameRewardTimer1 instance;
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
			
			if (PlayerPrefs.GetInt ("miniGameRewardWin1Time") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 5);
			}
			if (PlayerPrefs.GetInt ("miniGameRewardLose1Time") == 1) {
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") - 2);
			}
			PlayerPrefs.SetInt ("miniGameRewardWin1Time", 0);
			PlayerPrefs.SetInt ("miniGameRewardLose1Time", 0);
			GameManager.instance.updateExtra();
			GameManager.instance.commonlabelterrotriesvalues();
			// With the coroutine stopped and activatetimer false, the count stays at 1, so the
			// expiry block runs once rather than every frame.
			counterValue = 1;
			PlayerPrefs.SetInt("miniGameReward1Time", 0);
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
		PlayerPrefs.SetInt("miniGameReward1Time", counterValue);
		// Stamping on every tick keeps the saved time within a second of the saved count, so
		// GoToMaximize subtracts only the time since the last tick.
		GoToMinimize();
		StartCoroutine("StartCounter");
	}
	public void GoToMinimize()
	{
		PlayerPrefs.SetString("sysStringminiGameReward1Time", System.DateTime.Now.ToBinary().ToString());
	}
	public void GoToMaximize()
	{
		currentDate = System.DateTime.Now;
		long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward1Time"));
		oldDate = System.DateTime.FromBinary(temp);
		// Example: 300 stored seconds and 120 seconds away give 180.
		counterValue = PlayerPrefs.GetInt("miniGameReward1Time") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt("miniGameReward1Time", counterValue);
		PlayerPrefs.SetString("sysStringminiGameReward1Time", System.DateTime.Now.ToBinary().ToString());
	}
}
