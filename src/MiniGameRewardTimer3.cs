/*
 * Counts down a persisted number of seconds for the "3" reward and, once the count goes negative,
 * takes that reward's bonus back off "perclick" and refreshes GameManager. Start sets
 * activatetimer so the next Update starts StartCounter. Each tick decrements counterValue, stores
 * it under "miniGameReward3Time" and stamps the time, and pausing also stamps it. When focus
 * returns, GoToMaximize deducts the seconds elapsed since the last stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer3 : MonoBehaviour
{

    public static MiniGameRewardTimer3 instance;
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
            if (PlayerPrefs.GetInt("miniGameRewardWin3Time") == 1)
            {
                // A win takes 5 back. The lose check below is separate, so having both flags set
                // removes 7 in total.
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 5);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose3Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 2);
            }
            PlayerPrefs.SetInt("miniGameRewardWin3Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose3Time", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // Setting 1 stops this block from firing again on the next frame; nothing lowers the
            // value until GoToMaximize runs.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward3Time", 0);
        }
        if (activatetimer)
        {
            // Stopping first prevents a second chain, because StartCounter restarts itself by name
            // on every tick.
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

        PlayerPrefs.SetInt("miniGameReward3Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward3Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward3Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 90 with a stamp 20.4 seconds old gives 90 - 20 = 70, since the seconds
        // are truncated.
        counterValue = PlayerPrefs.GetInt("miniGameReward3Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward3Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward3Time", System.DateTime.Now.ToBinary().ToString());
    }


}
