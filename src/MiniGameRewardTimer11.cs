/*
 * Keeps a persisted countdown in seconds that carries on while the app is away, and strips a
 * temporary persecond bonus when it expires. A self-restarting coroutine ticks the count down each
 * second, saving it and the current time to PlayerPrefs. On focus, the saved count minus the
 * seconds since the saved time becomes the new count. When Update finds the count below zero, it
 * reverses the bonus set by the win or lose flag, resets both flags and asks GameManager to
 * refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MiniGameRewardTimer11 : MonoBehaviour
{
    public static MiniGameRewardTimer11 instance;
    DateTime currentDate;
    DateTime oldDate;

    int value;
    public bool activatetimer;

    public int counterValue = 20000;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {
        // A count of 0 is not yet expiry; the next tick takes it to -1.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            if (PlayerPrefs.GetInt("miniGameRewardWin11Time") == 1)
            {
                // With both flags at 1 both subtractions run, e.g. persecond 30 becomes 15.
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose11Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 5);
            }
            PlayerPrefs.SetInt("miniGameRewardWin11Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose11Time", 0);
            GameManager.instance.FuntimerExtra();
            // Value 1 blocks a repeat of this branch next frame; the tick chain stays stopped
            // unless activatetimer becomes true.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward11Time", 0);
        }

        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }
    void OnApplicationFocus(bool isGameFocus)
    {

        if (isGameFocus)
        {
            GoToMaximize();

        }

    }

    /// <summary>
    /// Each pass starts a fresh copy of itself, so one chain ticks once a second until stopped by
    /// name.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;
        PlayerPrefs.SetInt("miniGameReward11Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward11Time", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()

    {

        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward11Time"));

        oldDate = System.DateTime.FromBinary(temp);

        // Example: saved 500, last stamp 200 s ago, new count 300; a gap over 500 s goes negative
        // and expires next frame.
        counterValue = PlayerPrefs.GetInt("miniGameReward11Time") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("miniGameReward11Time", counterValue);

        PlayerPrefs.SetString("sysStringminiGameReward11Time", System.DateTime.Now.ToBinary().ToString());

    }
}
