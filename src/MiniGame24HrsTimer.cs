/*
 * Runs a countdown of seconds that persists across sessions and, once the count drops below zero,
 * clears mini-game progress keys in PlayerPrefs. Start sets activatetimer, and the next Update
 * launches StartCounter. Each tick decrements counterValue, saves it under "miniGame24Hrs" and
 * stamps the current time under "sysStringminiGame24Hrs". When the app regains focus, GoToMaximize
 * subtracts the seconds elapsed since that stamp, so time spent away is deducted from the count.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGame24HrsTimer : MonoBehaviour
{

    public static MiniGame24HrsTimer instance;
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
            // The beans are hidden and the per-index keys zeroed only when the once flag is 1. The
            // loop covers every entry of miniGameBeans, building keys such as "MiniGameValue0" and
            // "miniGame0Time" from the index.
            if (PlayerPrefs.GetInt("miniGame24HrsOnce") == 1)
            {
                for (int i = 0; i < GameManager.instance.miniGameBeans.Length; i++)
                {
                    GameManager.instance.miniGameBeans[i].SetActive(false);
                    PlayerPrefs.SetInt("MiniGameValue" + i, 0);
                    PlayerPrefs.SetInt("miniGame" + i + "TimeOnce" ,0);
                    PlayerPrefs.SetInt("miniGame" + i + "Time" ,0);
                }
            }
            
            PlayerPrefs.SetInt("MiniGame24Hours", 0);
            PlayerPrefs.SetInt("miniGame24HrsOnce", 0);
            PlayerPrefs.SetInt("miniGame24Hrs", 0);
            // Resetting the count to 1 keeps this branch from repeating on the next frame. The
            // coroutine is stopped, so the value stays at 1 until GoToMaximize recomputes it.
            counterValue = 1;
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

        PlayerPrefs.SetInt("miniGame24Hrs", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGame24Hrs", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGame24Hrs"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 100 with a stamp 30.8 seconds old gives 100 - 30 = 70, because the int
        // cast truncates the seconds.
        counterValue = PlayerPrefs.GetInt("miniGame24Hrs") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGame24Hrs", counterValue);
        PlayerPrefs.SetString("sysStringminiGame24Hrs", System.DateTime.Now.ToBinary().ToString());
    }


}
