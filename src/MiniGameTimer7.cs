/*
 * Runs a countdown that is persisted to PlayerPrefs along with the time of its last save, so the
 * count still falls during pauses or while the app is closed. A one-second coroutine decrements
 * and restamps, and focus catches up by the seconds elapsed. A negative value makes Update zero
 * the saved keys and halt ticking.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
public class MiniGameTimer7 : MonoBehaviour {
    public static MiniGameTimer7 instance;

    DateTime currentDate;
    DateTime oldDate;
    int value;

   public bool activatetimer = false;
    public int counterValue = 20000;
    void Awake()
    {
        instance = this;
    }


    void Start()
    {
		activatetimer = true;
    }
    void Update(){
		// Setting the field to 1 keeps this reset from repeating every frame.
		if (counterValue < 0) {
			StopCoroutine("StartCounter");
			PlayerPrefs.SetInt ("miniGame7TimeOnce", 0);
			PlayerPrefs.SetInt ("miniGame7Time", 0);
			counterValue = 1;
		}
		if (activatetimer) {
			StopCoroutine("StartCounter");
			StartCoroutine("StartCounter");
			activatetimer = false;
		}

    }

     void OnApplicationPause(bool isGamePause){
        if (isGamePause) {       
            GoToMinimize();
        }}
    void OnApplicationFocus(bool isGameFocus){
        if (isGameFocus) {
            GoToMaximize();
        }
    }
    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("miniGame7Time", counterValue);
        GoToMinimize();
        // The coroutine chains itself, with each copy waiting one second, decrementing, saving and
        // then starting the next copy.
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {     
        PlayerPrefs.SetString("sysStringminiGame7Time", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        string saved = PlayerPrefs.GetString("sysStringminiGame7Time");
        // If no stamp has been saved yet, nothing is adjusted and counterValue keeps its inspector
        // value.
        if (string.IsNullOrEmpty(saved))
            return;
        long temp = Convert.ToInt64(saved);
        oldDate = DateTime.FromBinary(temp);
		// Elapsed whole seconds are subtracted from the saved count, so 200 with 5 s gives 195.
		counterValue = PlayerPrefs.GetInt("miniGame7Time") - (int)(currentDate-oldDate).TotalSeconds;
        PlayerPrefs.SetInt("miniGame7Time", counterValue);
        PlayerPrefs.SetString("sysStringminiGame7Time", System.DateTime.Now.ToBinary().ToString());
    }
}
