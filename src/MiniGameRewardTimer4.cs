/*
 * Runs a saved countdown of seconds for the "4" reward and, once the count drops below zero,
 * removes that reward's bonus from "perclick". Start sets activatetimer, and the next Update
 * launches StartCounter. That coroutine decrements counterValue every second, saves it under
 * "miniGameReward4Time" and stamps the time. On pause the stamp is refreshed, and on focus
 * GoToMaximize subtracts the seconds elapsed since the stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer4 : MonoBehaviour
{

    public static MiniGameRewardTimer4 instance;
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
            // A win flag removes 5 and a lose flag removes 2. With both flags set, perclick 10
            // becomes 3.
            if (PlayerPrefs.GetInt("miniGameRewardWin4Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 5);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose4Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 2);
            }
            PlayerPrefs.SetInt("miniGameRewardWin4Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose4Time", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // Resetting to 1 prevents the reset from repeating each frame while the coroutine is
            // stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward4Time", 0);
        }
        if (activatetimer)
        {
            // Only one StartCounter chain may run, since each tick starts the next by name.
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

        PlayerPrefs.SetInt("miniGameReward4Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward4Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward4Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 300 with a stamp 61.7 seconds old gives 300 - 61 = 239, because the int
        // cast truncates.
        counterValue = PlayerPrefs.GetInt("miniGameReward4Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward4Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward4Time", System.DateTime.Now.ToBinary().ToString());
    }


}
