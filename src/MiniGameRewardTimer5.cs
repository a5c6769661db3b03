/*
 * Counts down a stored number of seconds for the "5" reward and, when the count becomes negative,
 * takes that reward's bonus back off "perclick" and refreshes GameManager. Start sets
 * activatetimer so that Update starts StartCounter. Each tick lowers counterValue by one, writes
 * it to "miniGameReward5Time" and stamps the time. Pausing stamps the time as well, and regaining
 * focus lets GoToMaximize subtract the seconds elapsed since then.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer5 : MonoBehaviour
{

    public static MiniGameRewardTimer5 instance;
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
            // A win takes 5 and a loss takes 2. The checks do not exclude each other, so with both
            // flags set, perclick 12 drops to 5.
            if (PlayerPrefs.GetInt("miniGameRewardWin5Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 5);
            }
            if (PlayerPrefs.GetInt("miniGameRewardLose5Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 2);
            }
            PlayerPrefs.SetInt("miniGameRewardWin5Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose5Time", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // The value 1 keeps this branch from firing on the next frame; the stopped coroutine
            // leaves it untouched.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward5Time", 0);
        }
        if (activatetimer)
        {
            // Stopping first keeps a single chain, because StartCounter starts itself again by
            // name on each tick.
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

        PlayerPrefs.SetInt("miniGameReward5Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward5Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward5Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 50 with a stamp 9.9 seconds old gives 50 - 9 = 41.
        counterValue = PlayerPrefs.GetInt("miniGameReward5Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward5Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward5Time", System.DateTime.Now.ToBinary().ToString());
    }


}
