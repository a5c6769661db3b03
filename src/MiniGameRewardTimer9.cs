/*
 * Counts down a stored number of seconds for the "9" reward and, when the count drops below zero,
 * takes that reward's bonus back off "persecond". Start sets activatetimer, and the next Update
 * starts StartCounter. Each tick lowers counterValue, writes it to "miniGameReward9Time" and
 * stamps the time. Pausing stamps the time too, and on focus GoToMaximize subtracts the seconds
 * elapsed since the stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer9 : MonoBehaviour
{

    public static MiniGameRewardTimer9 instance;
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
            // set, persecond 18 drops to 3.
            if (PlayerPrefs.GetInt("miniGameRewardWin9Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose9Time") == 1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 5);
            }
            PlayerPrefs.SetInt("miniGameRewardWin9Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose9Time", 0);
            GameManager.instance.FuntimerExtra();
            // The value 1 keeps this branch from firing again next frame; the stopped coroutine no
            // longer lowers it.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward9Time", 0);
        }
        if (activatetimer)
        {
            // Stopping first keeps one chain, since StartCounter restarts itself by name on every
            // tick.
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

        PlayerPrefs.SetInt("miniGameReward9Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward9Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward9Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 70 with a stamp 14.8 seconds old gives 70 - 14 = 56.
        counterValue = PlayerPrefs.GetInt("miniGameReward9Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward9Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward9Time", System.DateTime.Now.ToBinary().ToString());
    }


}
