/*
 * Counts down a saved number of seconds for the "7" reward and, when the count falls below zero,
 * removes that reward's bonus from "persecond". Start sets activatetimer, and the next Update
 * begins StartCounter. Each tick decrements counterValue, writes it to "miniGameReward7Time" and
 * records the time in "sysStringminiGameReward7Time". On focus, GoToMaximize subtracts the seconds
 * that passed since that record.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer7 : MonoBehaviour
{

    public static MiniGameRewardTimer7 instance;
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
            // A win takes 10 and a loss takes 5. The checks are independent, so with both flags
            // set, persecond 15 drops to 0.
            if (PlayerPrefs.GetInt("miniGameRewardWin7Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose7Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 5);
            }
            PlayerPrefs.SetInt("miniGameRewardWin7Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose7Time", 0);
            GameManager.instance.FuntimerExtra();
            // The value 1 keeps this block from running again on the next frame; only GoToMaximize
            // changes it afterwards.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward7Time", 0);
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            // Each run ends by starting itself again by name, so stopping first prevents a second
            // chain.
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

        PlayerPrefs.SetInt("miniGameReward7Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward7Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward7Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 80 with a stamp 25.2 seconds old gives 80 - 25 = 55.
        counterValue = PlayerPrefs.GetInt("miniGameReward7Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward7Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward7Time", System.DateTime.Now.ToBinary().ToString());
    }


}
