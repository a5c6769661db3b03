/*
 * Counts down a persisted number of seconds for the "20" reward and, when the count falls below
 * zero, withdraws that reward's bonus from "persecond". Start sets activatetimer, and the
 * following Update begins StartCounter. Each tick decrements counterValue, writes it to
 * "miniGameReward20Time" and records the time in "sysStringminiGameReward20Time". On regaining
 * focus, GoToMaximize rebuilds the count by subtracting the seconds that passed since that record.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer20 : MonoBehaviour
{

    public static MiniGameRewardTimer20 instance;
    private DateTime currentDate;
    private DateTime oldDate;

    public int counterValue = 20000;
    private int value;

    public bool activatetimer;



    void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start()
    {
        activatetimer = true;
    }

    // Update is called once per frame
    void Update()
    {
       
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            // A win removes 15 and a loss removes 7. Both checks run independently, so with both
            // flags set, persecond 30 becomes 8.
            if (PlayerPrefs.GetInt("miniGameRewardWin20Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 15);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose20Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 7);
            }
            PlayerPrefs.SetInt("miniGameRewardWin20Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose20Time", 0);
            GameManager.instance.FuntimerExtra();
            // The value 1 keeps the reset from running again on the next frame, because the
            // stopped coroutine no longer decrements it.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward20Time", 0);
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
       
        if (isGamePause == true)
        {
            GoToMinimize();
        }

    }

    void OnApplicationFocus(bool isGameFocus)
    {
        
        if (isGameFocus == true)
        {
            GoToMaximize();
        }

    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;

        PlayerPrefs.SetInt("miniGameReward20Time", counterValue);
        GoToMinimize();
        // Each tick restarts itself by name after the one-second wait, and the StopCoroutine calls
        // in Update end this chain.
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward20Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward20Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 200 with a stamp 45.9 seconds old gives 200 - 45 = 155.
        counterValue = PlayerPrefs.GetInt("miniGameReward20Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward20Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward20Time", System.DateTime.Now.ToBinary().ToString());
    }


}
