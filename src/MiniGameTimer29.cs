/*
 * Decrements counterValue once per second and stores it in "miniGame29Time", with the time of each
 * tick or pause stored in "sysStringminiGame29Time". Regaining focus rebuilds the count as the
 * saved value minus elapsed seconds, and a count below zero clears the saved values and stops the
 * tick chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class MiniGameTimer29 : MonoBehaviour
{
    /// <summary>
    /// Awake overwrites this, so with several copies it refers to the last one woken.
    /// </summary>
    public static MiniGameTimer29 instance;
    DateTime currentDate, oldDate;
    int value;
    public bool activatetimer;
    public int counterValue = 20000;

    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {
        if(counterValue<0)
        {
            StopCoroutine("StartCounter");  
            PlayerPrefs.SetInt("miniGame29TimeOnce",0);
            PlayerPrefs.SetInt("miniGame29Time",0);
            counterValue = 1;
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            // Clearing the flag here keeps Update from restarting the chain every frame.
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }

    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("miniGame29Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGame29Time", System.DateTime.Now.ToBinary().ToString());
    }
    public void GoToMaximize()
    {
        if (!PlayerPrefs.HasKey("sysStringminiGame29Time"))
        {
            return;
        }

        currentDate = System.DateTime.Now;
        long tempOldTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGame29Time"));

        oldDate = System.DateTime.FromBinary(tempOldTime);

        // Example: a stored 120 with a stamp 20 seconds old gives 100, which is then written back.
        counterValue = PlayerPrefs.GetInt("miniGame29Time") - (int)((currentDate - oldDate).TotalSeconds);
        PlayerPrefs.SetInt("miniGame29Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGame29Time", System.DateTime.Now.ToBinary().ToString());
    }
}
