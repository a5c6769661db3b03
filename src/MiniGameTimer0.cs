/*
 * Counts down a persisted number of seconds for mini-game 0 and, when the count drops below zero,
 * zeroes that game's "TimeOnce" and "Time" keys. Start sets activatetimer so the next Update
 * starts StartCounter. Each tick decrements counterValue, saves it under "miniGame0Time" and
 * stamps the time in "sysStringminiGame0Time". On focus, GoToMaximize subtracts the seconds
 * elapsed since that stamp.
 */
using UnityEngine;
using System.Collections;
using System;

public class MiniGameTimer0 : MonoBehaviour
{

    public static MiniGameTimer0 instance;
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
            PlayerPrefs.SetInt("miniGame0TimeOnce", 0);
            PlayerPrefs.SetInt("miniGame0Time", 0);
            // Resetting to 1 keeps this branch from repeating on the next frame. With the
            // coroutine stopped, the value stays at 1 until GoToMaximize recomputes it.
            counterValue = 1;
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            // Only one chain may run, because each tick starts the next by name.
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

        PlayerPrefs.SetInt("miniGame0Time", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringminiGame0Time", System.DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringminiGame0Time"));

        //Convert the old time from binary to a DataTime variable

        oldDate = DateTime.FromBinary(temp);


        // Example: a saved 100 with a stamp 30.8 seconds old gives 100 - 30 = 70, because the int
        // cast truncates.
        counterValue = PlayerPrefs.GetInt("miniGame0Time") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("miniGame0Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGame0Time", System.DateTime.Now.ToBinary().ToString());
    }


}
