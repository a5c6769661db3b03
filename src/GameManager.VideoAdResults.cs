/*
 * Handles the results of rewarded video ads and the buttons around them in the game's main
 * manager. Clicking the magic ball moves two PlayerPrefs counters forward: magicautoclickonce
 * picks the reward slot and magicautoclick counts the round. When a Unity Ads result reaches
 * HandleShowResult, magicautoclickonce selects one of eleven numbered reward slots, and then a
 * five-minute timer starts. A failed video and closing the no-ad popup both move the two counters
 * back by one, the reverse of the step a click makes. All state lives in PlayerPrefs keys and in
 * CountDownTimer singletons, and each timer gets a length in seconds and a saved start time.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Text;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Counts a skip of the magic-ball reward. While the ball round is open, it also advances the
    /// reward slot before calling MagicBallClick. adlimitcount rises by one on every call and
    /// nothing here clamps it, so the label can read 3/2 or more after the limit is reached.
    /// </summary>
    public void magicBallSkipTheRewardClick()
    {
        PlayerPrefs.SetInt("adlimitcount", PlayerPrefs.GetInt("adlimitcount") + 1);
        // The label shows the raw count over a fixed 2, read back after the write above.
        skipAdmagicballLabel.text = PlayerPrefs.GetInt("adlimitcount") + "/2";
        // The lock trips on the first call where the count reaches 2 while magicAdsLimitAd is
        // still 0. While magicAdsLimitAd stays 1, this block is skipped.
        if (PlayerPrefs.GetInt("magicAdsLimitAd") == 0 && PlayerPrefs.GetInt("adlimitcount") >= 2)
        {
            PlayerPrefs.SetInt("magicAdsLimitAd", 1);
            // 21600 seconds is six hours. The same length is saved under magicAdsLimit, next to
            // the start time written below, so the lock length is held both in the timer and in
            // PlayerPrefs.
            CountDownTimer18.instance.counterValue = 21600;
            CountDownTimer18.instance.activatetimer = true;
            // The start time is stored as the text of DateTime.ToBinary, a long that
            // DateTime.FromBinary can turn back into the same moment.
            PlayerPrefs.SetString("sysStringmagicAdsLimit", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("magicAdsLimit", 21600);
            // Swaps the active skip button for its gray twin so the locked state can be seen.
            skipAdmagicball.SetActive(false);
            skipAdmagicballGray.SetActive(true);
        }

        // Slot counting happens only while magicballshow is 0. HandleShowResult sets it to 1 when
        // magicautoclick reaches 11, which freezes the counters here.
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            // Wrap-around: a value of 10 or more is reset to -1, so the increment below lands on
            // 0. Trace: on one click 9 becomes 10; on the next, 10 is reset to -1 and then rises
            // to 0. magicautoclick is reset to -1 in step with it.
            if (PlayerPrefs.GetInt("magicautoclickonce") >= 10)
            {
                PlayerPrefs.SetInt("magicautoclickonce", -1);
                PlayerPrefs.SetInt("magicautoclick", -1);
            }
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
            // Both branches add one to magicautoclick, so the autoclickerlifeonce flag does not
            // change the result here.
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);

            }
            else
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);

            }
            // Called after the counters are written, so MagicBallClick runs with the updated
            // values.
            MagicBallClick();
        }


    }

    /// <summary>
    /// Starts a rewarded video for the customization unlock and tries providers in a fixed order:
    /// AdMob, then the Unity Ads placement unlockitems, then IronSource. Only the first ready
    /// provider is shown. If none is ready, the customization no-ad popup opens instead.
    /// </summary>
    public void CustomizeVideoClick()
    {
        // Runs before any provider check, so it happens even when no ad is available.
        commonMagicboolnotsuccsee();

        // AdMob is checked first, so it is used whenever it has an ad ready, even if the other
        // networks are ready too.
        if (Prime31.AdMob.isRewardBasedAdReady() == true)
        {
            Prime31.AdMob.showRewardBasedAd();
            // On the AdMob and IronSource paths the request is marked through Customizevideobool.
            // On the Unity Ads path the result arrives through the CustomizeShowResult callback
            // instead.
            Customizevideobool = true;
        }


        else if (Advertisement.IsReady("unlockitems"))
        {
            // Only this path sets a result callback, and it leaves Customizevideobool unchanged.
            ShowOptions options = new ShowOptions();
            options.resultCallback = CustomizeShowResult;
            Advertisement.Show("unlockitems", options);
        }
        else if (IronSource.Agent.isRewardedVideoAvailable() == true)
        {
            // The placement name passed to IronSource is fbiearth.
            IronSource.Agent.showRewardedVideo("fbiearth");
            Customizevideobool = true;
        }
        else
        {
            // No ad is shown on this path, and Customizevideobool is left as it was.
            noAdPopUpCust.SetActive(true);
        }

        // Sent on every call, including when no ad was shown, so the event counts button presses
        // rather than completed views.
        Analytics.CustomEvent("customization.ad.earth");


    }



    /// <summary>
    /// Closes the no-ad popup and moves magicautoclickonce and magicautoclick back by one. This
    /// reverses the increment made in magicBallSkipTheRewardClick, the same step the Failed case of
    /// HandleShowResult takes. Nothing clamps at zero, so closing with both counters at 0 leaves
    /// them at -1.
    /// </summary>
    public void noAdPopUpClose()
    {

        noAdPopUp.SetActive(false);

        PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
        // As with the increment, both branches subtract one.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);

        }
        else
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);

        }


    }
    /// <summary>
    /// Only hides the customization popup; unlike noAdPopUpClose, it leaves the counters alone.
    /// </summary>
    public void noAdPopUpCustClose()
    {
        noAdPopUpCust.SetActive(false);
    }



    /// <summary>
    /// Unity Ads result callback. Finished pays the reward chosen by magicautoclickonce and starts
    /// the next wait. Skipped only clears adBufferTimer. Failed reverses a click's counter step and
    /// leaves adBufferTimer alone.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // Mission hook: fires when mission 12 is done, completed36 is still 0 and
                // missionNexttimerbuffer has run out. completed36 is set to 1 inside, so the popup
                // shows at most once while that key stays 1.
                if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission13task1;
                    // The popup's close is handed to the missionPopupClose coroutine, started with
                    // 3f.
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed36", 1);


                }


                Debug.Log("Video completed.");
                // Slot 1 gives a 24-hour autoclicker on devices reporting more than 1100 MB of
                // memory, when the lifetime flag is 0 and none is active. Otherwise it pays a cash
                // bonus of 40% of the balance.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    // systemMemorySize is in megabytes. A device reporting exactly 1100 fails both
                    // this test and the next one, so it goes to the last branch, which pays the
                    // same 40%. A device over 1100 that fails the flag checks also lands there.
                    if ((PlayerPrefs.GetInt("autoclickerlifeonce") == 0) && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100)
                    {
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        // 86400 seconds is 24 hours. The start time and length are written below,
                        // so the window is kept in PlayerPrefs as well as in the timer.
                        CountDownTimer5.instance.counterValue = 86400;
                        CountDownTimer5.instance.activatetimer = true;
                        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                        PlayerPrefs.SetInt("magicautoclick30Sec", 1);
                    }
                    else if (SystemInfo.systemMemorySize < 1100)
                    {
                        // The bonus is score * 40 / 100 with BigInteger division, which truncates.
                        // Example: a score of 1234567 gives 49382680 / 100 = 493826, so the new
                        // score is 1728393. gamescore must hold a decimal integer string, or Parse
                        // throws.
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        // Balances of up to six characters are formatted with CalculationBelow and
                        // longer ones with Calculations. The check reads the string that was just
                        // saved.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        // The popup reports only the bonus, tempmynumber17, not the new total.
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }
                    else
                    {
                        // Same 40% payout as the branch above, reached by the exactly-1100 case
                        // and by devices over 1100 that fail the flag checks.
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Slot 2: the first time, it adds 25 to persecond and opens a 24-hour and a
                    // 2-hour window. Once magicmoneyterrotries is 1, it pays a 10% cash bonus
                    // instead.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        // persecond is raised in place. PlayerPrefs.GetInt returns 0 for a missing
                        // key, so a fresh save ends at 25.
                        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 25);
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        FuntimerExtra();
                        // Two timers run together: CountDownTimer6 for 86400 s (24 h) and
                        // CountDownTimer8 for 7200 s (2 h). Each has its own start time and length
                        // saved below.
                        CountDownTimer6.instance.counterValue = 86400;
                        CountDownTimer6.instance.activatetimer = true;
                        CountDownTimer8.instance.counterValue = 7200;
                        CountDownTimer8.instance.activatetimer = true;
                        commonlabelterritoryvalues();
                        watchAdpopupperSec.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);

                    }
                    else
                    {
                        // 10% bonus example: a score of 5000 gives 50000 / 100 = 500, so the new
                        // score is 5500.
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Slot 3 has the same shape as slot 2 but for perclick, with CountDownTimer7
                    // (24 h) and CountDownTimer9 (2 h).
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 25);
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        updateExtra();
                        CountDownTimer7.instance.counterValue = 86400;
                        CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200;
                        CountDownTimer9.instance.activatetimer = true;
                        commonlabelterrotriesvalues();
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        watchAdpopupperClick.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);

                    }
                    else
                    {
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    // Slot 4: the first time, it doubles the whole balance and starts a 24-hour
                    // lock on CountDownTimer10. After that, it pays a 10% bonus.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
                    {

                        // Example: 1234567 becomes 2469134. This branch opens the doubling popup,
                        // so no "you earned" amount is written.
                        System.Numerics.BigInteger doubledScore = System.Numerics.BigInteger.Parse("2") * System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", doubledScore.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                        CountDownTimer10.instance.counterValue = 86400;
                        CountDownTimer10.instance.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);

                    }
                    else
                    {
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    // Slot 5: the first time, it only sets flags and starts CountDownTimer13 (24
                    // h) and CountDownTimer15 (2 h), with no balance change. Otherwise it pays a
                    // 10% bonus.
                    if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {

                        PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                        CountDownTimer13.instance.counterValue = 86400;
                        CountDownTimer13.instance.activatetimer = true;
                        CountDownTimer15.instance.counterValue = 7200;
                        CountDownTimer15.instance.activatetimer = true;
                        commonlabeloperationvalues();
                        watchAdpopupOperationCapacity.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);


                    }
                    else
                    {
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    // Slot 6 works like slot 5, with the operation-hour keys and CountDownTimer14
                    // and CountDownTimer16.
                    if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {

                        PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                        CountDownTimer14.instance.counterValue = 86400;
                        CountDownTimer14.instance.activatetimer = true;
                        CountDownTimer16.instance.counterValue = 7200;
                        CountDownTimer16.instance.activatetimer = true;
                        // Calls the same commonlabeloperationvalues as slot 5.
                        commonlabeloperationvalues();
                        watchAdpopupOperationHour.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);

                    }
                    else
                    {
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // Slot 7: the first time, it adds 10 to gemsscore and starts a 24-hour lock on
                    // CountDownTimer17. After that, it pays a 10% cash bonus. Here gemsscore is
                    // formatted with Calculations alone, with no six-character split.
                    if (PlayerPrefs.GetInt("magicgaingemsAd") == 0)
                    {

                        System.Numerics.BigInteger newGems = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));

                        PlayerPrefs.SetString("gemsscore", newGems.ToString());
                        gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                        PlayerPrefs.SetInt("magicgaingemsAd", 1);
                        CountDownTimer17.instance.counterValue = 86400;
                        CountDownTimer17.instance.activatetimer = true;
                        watchAdpopupGainGems.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicgaingems", DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicgaingems", 86400);
                    }
                    else
                    {
                        tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                        tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                        tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());

                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // Slots 8 to 11 pay cash with no flag check: 30%, 10%, 20% and 40% of the
                    // balance. Example for 30%: a score of 999 gives 29970 / 100 = 299, so the new
                    // score is 1298.
                    tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("30"));
                    tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                    tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
                {
                    // 10%: a score under 10 earns nothing, since 9 * 10 / 100 truncates to 0.
                    tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
                    tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                    tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
                {
                    // 20%: a score of 250 gives 5000 / 100 = 50, so the new score is 300.
                    tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
                    tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                    tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 11)
                {
                    // 40%, the same rate as the cash branch of slot 1.
                    tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
                    tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
                    tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;

                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
                // Every Finished result starts one of two five-minute waits, including a
                // magicautoclickonce outside 1 to 11 that pays nothing. Once magicautoclick
                // reaches 11, the round ends: CountDownTimer3 runs, magicballshow becomes 1 and
                // both counters return to 0.
                if (PlayerPrefs.GetInt("magicautoclick") >= 11)
                {
                    CountDownTimer3.instance.counterValue = 5 * 60;
                    CountDownTimer3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("magicballshow", 1);
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                    PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 5 * 60);
                }
                else
                {
                    // Otherwise CountDownTimer1 runs for 300 s, its start time and length are
                    // saved, and magicballshowadbuffer is set to 1.
                    CountDownTimer1.instance.counterValue = 5 * 60;
                    CountDownTimer1.instance.activatetimer = true;
                    PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 5 * 60);
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }
                // adBufferTimer is cleared for Finished and Skipped, but not for Failed.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                // A skip pays nothing and leaves both counters where the click put them.
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");


                // Same rollback as noAdPopUpClose: both counters drop by one, so the next finished
                // video is read at the same slot value as before this attempt.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);

                }
                else
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);

                }

                break;
        }
    }

    /// <summary>
    /// Each close method below only hides the popup that HandleShowResult opened for it; none of
    /// them touches PlayerPrefs.
    /// </summary>
    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }

    /// <summary>
    /// Paired with the first-time reward of slot 3.
    /// </summary>
    public void watchAdpopupperClickClose()
    {
        watchAdpopupperClick.SetActive(false);
    }

    /// <summary>
    /// Paired with the first-time reward of slot 2.
    /// </summary>
    public void watchAdpopupperSecClose()
    {
        watchAdpopupperSec.SetActive(false);
    }

    /// <summary>
    /// Paired with the first-time doubling in slot 4.
    /// </summary>
    public void watchAdpopupdoubleBalanceClose()
    {
        watchAdpopupdoubleBalance.SetActive(false);
    }
    /// <summary>
    /// Paired with the first-time reward of slot 5.
    /// </summary>
    public void watchAdpopupOperationCapacityClose()
    {
        watchAdpopupOperationCapacity.SetActive(false);
    }
    /// <summary>
    /// Paired with the first-time reward of slot 6.
    /// </summary>
    public void watchAdpopupOperationHourClose()
    {
        watchAdpopupOperationHour.SetActive(false);
    }

    /// <summary>
    /// Paired with the first-time gem reward of slot 7.
    /// </summary>
    public void watchAdpopupGainGemsClose()
    {
        watchAdpopupGainGems.SetActive(false);
    }
}
