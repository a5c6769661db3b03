/*
 * Counts down a persisted number of seconds for the "6" reward and, once the count drops below
 * zero, withdraws that reward's bonus from "persecond". Start sets activatetimer so the next
 * Update launches StartCounter. Each tick decrements counterValue, saves it under
 * "miniGameReward6Time" and stamps the time, and pausing stamps it too. On focus, GoToMaximize
 * deducts the seconds elapsed since the stamp from the saved count.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer6 : MonoBehaviour
{

    public static MiniGameRewardTimer6 instance;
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
            // A win removes 10 and a loss removes 5. With both flags set, persecond 25 becomes 10.
            if (PlayerPrefs.GetInt("miniGameRewardWin6Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose6Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 5);
            }
            PlayerPrefs.SetInt("miniGameRewardWin6Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose6Time", 0);
            GameManager.instance.FuntimerExtra();
            // Setting 1 stops the reset from repeating next frame while the coroutine is stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward6Time", 0);
        }
        if (activatetimer)
        {
            // Stopping before starting keeps a single StartCounter chain, since each tick starts
            // the next by name.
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

        PlayerPrefs.SetInt("miniGameReward6Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward6Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward6Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 120 with a stamp 33.6 seconds old gives 120 - 33 = 87, because the cast
        // truncates.
        counterValue = PlayerPrefs.GetInt("miniGameReward6Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward6Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward6Time", System.DateTime.Now.ToBinary().ToString());
    }


}
