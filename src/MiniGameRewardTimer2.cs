/*
 * Counts down a persisted number of seconds for the "2" reward and, once the count drops below
 * zero, takes that reward's bonus back off "perclick". Start sets activatetimer so the next Update
 * launches StartCounter. Each tick decrements counterValue, saves it under "miniGameReward2Time"
 * and stamps the time, and pausing stamps it too. On regaining focus, GoToMaximize deducts the
 * seconds elapsed since the stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameRewardTimer2 : MonoBehaviour
{

    public static MiniGameRewardTimer2 instance;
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
            // A win flag removes 5 and a lose flag removes 2. The two checks are independent, so
            // with both flags set perclick 20 becomes 13.
            if (PlayerPrefs.GetInt("miniGameRewardWin2Time")==1) {
                PlayerPrefs.SetInt("perclick" , PlayerPrefs.GetInt("perclick") - 5);
            } 
            if (PlayerPrefs.GetInt("miniGameRewardLose2Time") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 2);
            }
            PlayerPrefs.SetInt("miniGameRewardWin2Time", 0);
            PlayerPrefs.SetInt("miniGameRewardLose2Time", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // Resetting to 1 keeps this branch from repeating on the next frame while the
            // coroutine stays stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("miniGameReward2Time", 0);
        }
        if (activatetimer)
        {
            // Stopping before starting keeps a single StartCounter chain, since each tick starts
            // the next one by name.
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

        PlayerPrefs.SetInt("miniGameReward2Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGameReward2Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGameReward2Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 60 with a stamp 12.5 seconds old gives 60 - 12 = 48, because the cast
        // truncates.
        counterValue = PlayerPrefs.GetInt("miniGameReward2Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGameReward2Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGameReward2Time", System.DateTime.Now.ToBinary().ToString());
    }


}
