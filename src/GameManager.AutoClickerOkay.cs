/*
 * Adds the click reward to the saved score and level progress, then refreshes the score label.
 * Also handles the two autoclicker confirmation buttons, which close their pop-up, set a saved
 * flag and show the autoclicker timer. Values are stored in PlayerPrefs as decimal strings and
 * parsed as BigInteger, so they can grow past long range.
 */
using UnityEngine;
using numbers = System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //Autoclicker Object
    //Game Score Code

    //Common Click Effect Funation
    public void commonclickereffectthree()
    {
        //Initial value increase
        numbers.BigInteger a = numbers.BigInteger.Parse(tatalreput) + numbers.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + numbers.BigInteger.Parse(tatalreput);
        // tatalreput is added twice, so a score of 100 with tatalreput "5" is saved as "110".
        PlayerPrefs.SetString("gamescore", "" + (a));
        // Six or fewer digits means below 1,000,000, which goes through CalculationBelow; longer
        // strings use Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // Level progress also gains tatalreput twice per call.
        numbers.BigInteger b = numbers.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + numbers.BigInteger.Parse(tatalreput) + numbers.BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("levelindicate", "" + (b));
    }
    //Autoclicker Okay Click
    public void autoclickerOkayClick()
    {
        autoclickerPopUp.SetActive(false);
        PlayerPrefs.SetInt("autoclicker", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        PlayerPrefs.SetInt("magicautoclick60Sec", 0);
        
    }
    //Autoclicker Okay Auto Click
    public void autoclickerOkayAutoClick()
    {
        // Mirrors autoclickerOkayClick, but with the autoclickerauto flag and the
        // magicautoclick30Sec key.
        autoclickerPopUpAuto.SetActive(false);
        PlayerPrefs.SetInt("autoclickerauto", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        PlayerPrefs.SetInt("magicautoclick30Sec", 0);
    }
}
