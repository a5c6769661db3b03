/*
 * Runs the three purchase steps of reputation slot 4 from RunnerClick, using values kept in
 * PlayerPrefs. The stored counter "RunnerClick" picks the step: 0 buys level 1, 1 buys level 2,
 * and 2 buys level 3 and also opens slot 5. Each success moves the counter up by one. Every step
 * checks the saved cash against "reputationPrice4" and opens the store popup when the cash falls
 * short. Otherwise it deducts the price, refreshes labels, logs analytics, rewrites the stored
 * price and benefit, moves the highlight box and may advance the event counter. Cash and prices
 * are decimal strings parsed as BigInteger, so values are not limited to 64 bits.
 */
using UnityEngine;
using System;
using System.Numerics;//for big integers
using Prime31;//for flurry analytics

public partial class GameManager : MonoBehaviour
{
    //Earth sprite for reputation
    public void RunnerClick()
    {
        // Nothing happens unless the stored flag "reputationlock4" is exactly 1; a missing key
        // reads as 0, so a save without it counts as locked.
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            // Step one: a counter of 0, or a missing key, buys level 1. Values of 3 or more match
            // no branch, so clicks after slot 4 is complete do nothing.
            if (PlayerPrefs.GetInt("RunnerClick") == 0)
            {
                // Both values are stored as decimal strings, and BigInteger.Parse throws on an
                // empty or non-numeric string, so "gamescore" and "reputationPrice4" must already
                // hold numbers. Cash equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    // commonCashMission runs once per successful purchase, before any cash is
                    // deducted.
                    commonCashMission();
                    // The subtraction cannot go negative because the check above has already
                    // confirmed that the cash covers the price.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    // The digit count of the new cash picks the formatter. For example, "950000"
                    // (6 characters) goes to CalculationBelow and "1200000" (7 characters) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string, and the label is rebuilt from the stored
                    // value so that the display matches the save.
                    PlayerPrefs.SetString("reputationLevel4", "1");
                    reputationLevel[4].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel4");
                    // The Unity Analytics event is sent only on the first level 1 purchase. Its
                    // flag is stored under the event's own name and stays 1 afterwards.
                    if (PlayerPrefs.GetInt("R5.earth.lvl_1") == 0)//analytics
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_1");
                        PlayerPrefs.SetInt("R5.earth.lvl_1", 1);
                    }
                    // The Flurry event has no once-only flag. It is logged on every level 1
                    // purchase while "prestigelevel" is at most 1, which includes a missing key.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_01");
                    }
                    // The level 2 price is double the level 1 price; for example, 1000 becomes
                    // 2000. The new price is always shown through Calculations, whatever its
                    // length.
                    BigInteger rpace4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
                    PlayerPrefs.SetString("reputationPrice4", rpace4.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // Only this base benefit is saved. The percent suffix chosen below is added to
                    // the label alone.
                    PlayerPrefs.SetString("reputationBenifit4", "20K");
                    // The slot 4 character is switched on by the first purchase; the later steps
                    // leave it as it is.
                    AllGameCharacters[4].SetActive(true);
                    // A "bongBarValue0" of 1, 2, 3 or 4 appends 5, 10, 15 or 20 percent to the
                    // label; any other value shows the stored benefit alone. For example, 3 with
                    // "20K" shows "20K + 15 % ". The benefit was just set to "20K", so the
                    // non-Completed branch is the one taken.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    // The loop hides indices 0 to 28, so reputationTransperntBox needs at least 29
                    // entries. Only the slot 4 box is then shown again, marking slot 4 as the
                    // current slot.
                    for (int i = 0; i < 29; i++)//disable all other transparents boxes
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // The pref is written first and then copied into the tatalreput field, so both
                    // hold "10000" before commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "10000");
                    // Moving the counter to 1 sends the next click to the level 2 branch.
                    PlayerPrefs.SetInt("RunnerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    //coordinate mainScrollView Position
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, (float)-4, 0);
                    // This is a first-time presentation: it closes the reputation panel and shows
                    // the character movement view with only entry 4 active. "reputationShowOnce4"
                    // is never cleared here, so the presentation runs once per save even if the
                    // level 1 branch is reached again.
                    if (PlayerPrefs.GetInt("reputationShowOnce4") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every entry is hidden before index 4 is enabled, so
                        // charactermovementEach needs at least 5 entries.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[4].SetActive(true);
                        AllGameCharactersChildObject[4].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce4", 1);
                    }
                    // Events count only once "gamelevel" has reached "eventtoshowafter".
                    // "eventCount" grows by one per purchase and is not reset here, so after it
                    // reaches "EventToPopUp", every later qualifying purchase calls commonEvent
                    // again.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    // With too little cash, no saved value changes and the counter stays on the
                    // same step, so the same level can be tried again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                // Step two: a counter of 1 buys level 2, using the same cash check, deduction and
                // cash formatting as step one.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    commonCashMission();
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is saved. Unlike step one, this branch does not show the character,
                    // move the scroll view or run the once-only presentation.
                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_2") == 0)//analytics
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_2");
                        PlayerPrefs.SetInt("R5.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_02");
                    }

                    // The price is raised by a factor of 2.5 in integers: multiply by 25, then
                    // divide by 10, which truncates. For example, 2000 gives 50000 / 10 = 5000,
                    // while 333 gives 8325 / 10 = 832.
                    BigInteger rpace4Scaled = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
                    BigInteger rpace4 = BigInteger.Divide(rpace4Scaled, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice4", rpace4.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // The new benefit is "50K", so the label again takes the percent suffix when
                    // "bongBarValue0" is 1 to 4.
                    PlayerPrefs.SetString("reputationBenifit4", "50K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)//disable all other transparents boxes
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 4 because one level is still left to buy there.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // The stored total is a fixed value for each step, not a running sum: it goes
                    // from "10000" to "20000".
                    PlayerPrefs.SetString("tatalreput", "20000");
                    // A counter of 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("RunnerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Event counting works the same way as in step one.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                // Final step: a counter of 2 buys level 3, completes slot 4 and opens slot 5.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    commonCashMission();
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_3") == 0)//analytics
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_3");
                        PlayerPrefs.SetInt("R5.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_03");
                    }
                    // The price becomes "-", which is not a number. The counter is set to 3 below,
                    // so none of the branches that parse this price runs again.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    // With the benefit set to "Completed", every "bongBarValue0" case below shows
                    // just "Completed", and no percent suffix is added.
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)//disable all other transparents boxes
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 5, the slot this step opens.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("RunnerClick", 3);
                    // Setting "reputationlock5" to 1 records slot 5 as unlocked in the save, and
                    // the counter value of 3 ends this method's steps.
                    PlayerPrefs.SetInt("reputationlock5", 1);
                    // The stored reputation total is set to "50000" when slot 4 is completed.
                    PlayerPrefs.SetString("tatalreput", "50000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    //reputation next tier
                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel5");
                    // The stored slot 5 price is parsed and written back with the same value, so
                    // it must already be a numeric string. The saved form drops any leading zeros
                    // or plus sign; for example, "+007" becomes "7".
                    BigInteger rpace5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("reputationPrice5", rpace5.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // Slot 5 starts with a "100K" benefit, and its label follows the same
                    // "bongBarValue0" percent rule as slot 4.
                    PlayerPrefs.SetString("reputationBenifit5", "100K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    }
                    // This shows slot 5 in the list by hiding its lock and showing its info panel
                    // and benefit label.
                    reputationLock[5].gameObject.SetActive(false);
                    reputationInfo[5].SetActive(true);
                    reputationBenifit[5].gameObject.SetActive(true);
                    // Event counting runs last, after slot 5 is fully set up.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    // With too little cash, the counter stays at 2 and slot 5 stays locked until
                    // this purchase succeeds.
                    storePopUp.SetActive(true);
                }
            }
        }
    }//Earth sprite for reputation
}//class end
