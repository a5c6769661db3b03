/*
 * Maintains a saved seconds countdown that continues across pauses and, when it ends, removes a
 * temporary perclick and persecond bonus. A self-restarting coroutine decrements the count each
 * second and stores it alongside a wall-clock timestamp in PlayerPrefs. Regaining focus subtracts
 * the whole seconds since that timestamp from the stored count. When Update finds the count below
 * zero, it takes back 10 perclick and 8 persecond on a win flag, or 5 and 4 on a lose flag, clears
 * both flags and calls two GameManager refresh methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MiniGameRewardTimer16 : MonoBehaviour
{
    public static MiniGameRewardTimer16 instance;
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
        // A count of 0 is still live; expiry waits for -1.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            if (PlayerPrefs.GetInt("miniGameRewardWin16Time") == 1)
            {
                // Both flags at 1 stack: perclick 40 becomes 25, persecond 30 becomes 18.
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 10);
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 8);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose16Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 5);
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 4);
            }
            PlayerPrefs.SetInt("miniGameRewardWin16Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose16Time", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // 1 prevents a rerun of this branch next frame; nothing here restarts ticking unless
            // activatetimer is set true.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward16Time", 0);
        }

        if (activatetimer)
        {
            // Stopping before starting prevents duplicate tick chains.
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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;
        PlayerPrefs.SetInt("miniGameReward16Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward16Time", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()

    {

        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward16Time"));

        oldDate = System.DateTime.FromBinary(temp);

        // Example: stored 120, stamp 45.9 s old, truncated to 45, count becomes 75.
        counterValue = PlayerPrefs.GetInt("miniGameReward16Time") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("miniGameReward16Time", counterValue);

        // A new stamp stops the same absence being subtracted twice.
        PlayerPrefs.SetString("sysStringminiGameReward16Time", System.DateTime.Now.ToBinary().ToString());

    }
}
