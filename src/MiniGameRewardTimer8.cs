/*
 * Runs a persisted countdown of seconds for the "8" reward and, once the count goes negative,
 * withdraws that reward's bonus from "persecond". Start sets activatetimer so Update launches
 * StartCounter. Each tick decrements counterValue, saves it under "miniGameReward8Time" and stamps
 * the time, and pausing refreshes the stamp. When focus returns, GoToMaximize deducts the seconds
 * elapsed since the last stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer8 : MonoBehaviour
{

    public static MiniGameRewardTimer8 instance;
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
            // A win removes 10 and a loss removes 5. With both flags set, persecond 40 becomes 25.
            if (PlayerPrefs.GetInt("miniGameRewardWin8Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose8Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 5);
            }
            PlayerPrefs.SetInt("miniGameRewardWin8Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose8Time", 0);
            GameManager.instance.FuntimerExtra();
            // Resetting to 1 prevents the reset from repeating on the next frame while the
            // coroutine is stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward8Time", 0);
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

        PlayerPrefs.SetInt("miniGameReward8Time", counterValue);
        GoToMinimize();
        // Starting itself by name after each one-second wait forms the tick loop, which Update's
        // StopCoroutine calls end.
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward8Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward8Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 240 with a stamp 100.3 seconds old gives 240 - 100 = 140, because the
        // cast truncates.
        counterValue = PlayerPrefs.GetInt("miniGameReward8Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward8Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward8Time", System.DateTime.Now.ToBinary().ToString());
    }


}
