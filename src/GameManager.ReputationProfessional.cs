/*
 * Runs the three-stage purchase of reputation slot 21. The current stage is kept in the saved
 * "ProfessionalClick" value (0, 1 or 2), all state lives in PlayerPrefs, and money amounts are
 * stored as BigInteger decimal strings. Each stage compares the saved "gamescore" with
 * "reputationPrice21". If the balance is too low it opens the store popup; otherwise it deducts
 * the price, refreshes the score, level, price and benefit labels, logs analytics, advances the
 * stage and moves the highlight box. Stage 0 also reveals the slot's character and background, can
 * finish a mission task and scrolls the main list, while stage 2 marks the slot completed and
 * unlocks slot 22. Every successful stage ends by bumping the counter that can trigger
 * commonEvent.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using System.Text;
using System.Security.Cryptography;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless slot 21 is unlocked ("reputationlock21" is 1). Each click advances at
    /// most one stage, because the stage key is written near the end of each successful branch.
    /// Once "ProfessionalClick" reaches 3 no branch matches, so later clicks are ignored.
    /// </summary>
    public void ProfessionalClick()
    {
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {

            // Stage 0 buys level 1. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh
            // save starts in this branch.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {


                // Both strings must hold valid integers, because BigInteger.Parse throws on
                // anything else, including the empty string returned for a missing key. A balance
                // exactly equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // Runs only on a successful purchase, and before the balance is reduced.
                    commonCashMission();

                    // The check above keeps the result at zero or more. For example, a balance of
                    // 1500 and a price of 1000 leave 500.
                    BigInteger gamescore1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", gamescore1.ToString());

                    // Balances of up to six characters (at most 999999) are formatted with
                    // CalculationBelow, and longer ones with Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel21");

                    // The saved flag makes this Unity Analytics event fire only once per saved
                    // game. The Flurry event below is sent on every stage-0 purchase made at
                    // prestige level 1 or below.
                    if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation22_01");


                    // The next stage costs double, for example 1000 becomes 2000.
                    BigInteger reputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", reputationPrice21.ToString());
                    // The price label always goes through Calculations, whatever its length,
                    // unlike the balance label.
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    // The benefit text is saved before it is shown, so the branches below read the
                    // new value.
                    PlayerPrefs.SetString("reputationBenifit21", "2ac");
                    // The first purchase reveals the slot's character and the background at index
                    // 5.
                    AllGameCharacters[21].SetActive(true);
                    BGS[5].SetActive(true);

                    // A bongBarValue0 of 1, 2, 3 or 4 appends a 5, 10, 15 or 20 percent bonus to
                    // the shown benefit, and any other value shows the benefit alone. The saved
                    // text here is "2ac", which never contains "Completed", so each bonus branch
                    // takes its non-completed path.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                    }

                    // completed85 guards this block, so the mission-29 task flag is written only
                    // once, even if the popup conditions below fail at that moment.
                    if (PlayerPrefs.GetInt("completed85") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission29task2", 1);
                        // The popup appears only when missions 1 to 28 are all done, mission 29 is
                        // not, and the mission timer buffer is zero or less. The task flag above
                        // is set in every case.
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission29task2;
                            // Passes the popup to the missionPopupClose coroutine with a 3-second
                            // argument.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed85", 1);
                    }

                    // Hides the highlight box on slots 0 to 28 and then shows only slot 21's, so
                    // the array needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    // Total reputation is overwritten with a fixed figure for each stage, not
                    // added to. The three stages write 1, 2 and 5 followed by 21 zeros.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    // Writing 1 sends the next click to the level-2 branch.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);

                    // The field is reloaded from the value just saved before
                    // commonlabelterrotriesvalues runs.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position use the same distance with opposite
                    // signs, so they move together. Only stage 0 changes the scroll position.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2134.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2134.5f, 0f);


                    // Runs on the first stage-0 purchase only. It closes the reputation panel,
                    // plays slot 21's character movement with every other movement object hidden,
                    // and turns off the slot's child object.
                    if (PlayerPrefs.GetInt("reputationShowOnce21") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[21].SetActive(true);
                        AllGameCharactersChildObject[21].SetActive(false);
                        // Set after the sequence so it does not run again.
                        PlayerPrefs.SetInt("reputationShowOnce21", 1);
                    }
                    // Once the game level reaches eventtoshowafter, each successful stage adds one
                    // to eventCount. commonEvent is called whenever the count is at or above
                    // EventToPopUp, and this method never resets the count.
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
                    // With too little balance nothing is saved or changed apart from opening the
                    // store popup.
                    storePopUp.SetActive(true);

                }







            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {


                // Stage 1 buys level 2 at the doubled price, using the same balance rules as stage
                // 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();

                    BigInteger gamescore1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", gamescore1.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel21");

                    // Same once-per-save analytics flag, this time for level 2.
                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation22_02");

                    // The price grows by 2.5 times in integer math: multiply by 25, then divide by
                    // 10 and drop any remainder. For example, 2000 becomes 5000, and 2001 becomes
                    // 5002.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger reputationPrice21 = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", reputationPrice21.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    // Stage 1 skips the character, background, mission, scroll and first-time
                    // movement steps that stage 0 performs.
                    PlayerPrefs.SetString("reputationBenifit21", "5ac");
                    // The text here is "5ac", so every bonus branch takes its non-completed path,
                    // following the same suffix rules as stage 0.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight stays on slot 21 because slot 22 is still locked.
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    // Writing 2 sends the next click to the final stage.
                    PlayerPrefs.SetInt("ProfessionalClick", 2);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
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
                    // With too little balance only the store popup opens and the stage stays at 1.
                    storePopUp.SetActive(true);

                }







            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {

                // Stage 2 buys the final level 3 and unlocks slot 22.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();

                    BigInteger gamescore1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", gamescore1.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel21");

                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation22_03");

                    // The price becomes "-" and the benefit "Completed". Because the stage moves
                    // to 3, this method never parses that price again.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");

                    // The benefit was just set to "Completed", so each bonus branch and the
                    // fallback all show "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight moves to slot 22.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    // Stage 3 matches no branch above, so slot 21 accepts no further purchases.
                    PlayerPrefs.SetInt("ProfessionalClick", 3);

                    // Marks slot 22 as unlocked, using the same kind of flag this method checks
                    // for slot 21 before doing anything.
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    // Slot 22 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel22");

                    // Slot 22's saved price is parsed and written back with the same value, which
                    // also normalises the text, for example "0500" is saved as "500". The saved
                    // value must already be a valid integer, or Parse throws.
                    BigInteger reputationPrice22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", reputationPrice22.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Slot 22 opens with the benefit "10ac", shown with the same bongBarValue0
                    // bonus rules as slot 21.
                    PlayerPrefs.SetString("reputationBenifit22", "10ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    }

                    // Hides slot 22's lock and shows its info and benefit objects.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationInfo[22].SetActive(true);
                    reputationBenifit[22].gameObject.SetActive(true);
                    // Unlocking counts as one step toward the event popup, like the earlier
                    // stages.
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
                    // With too little balance only the store popup opens, and slot 22 stays
                    // locked.
                    storePopUp.SetActive(true);

                }

            }
        }
    }
}
