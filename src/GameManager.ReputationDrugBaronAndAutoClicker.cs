/*
 * Sells and tracks the three paid levels of reputation slot 28, and runs the auto-clicker's timed
 * payouts and countdown clocks. DrugBaronClick reads its stage from the PlayerPrefs key
 * "DrugBaronClick" (0, 1 or 2). Each purchase deducts the price from "gamescore", raises the level
 * and price labels, and overwrites "tatalreput" with a fixed larger value before advancing the
 * stage. Money values are stored as decimal strings and parsed with BigInteger on every use.
 * AutoClickerLifeCommon adds a random one-to-three-fold share of tatalreput and several cached
 * amounts to both "gamescore" and "FBIscore". The timer-tick methods advance a counter and rotate
 * a clock hand; at their limit they cancel the named repeating invokes and fade out the timer
 * widget.
 */
using Com.Sollenex.Mobile.BubbleChase.Scripts;
using Prime31;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless "reputationlock28" is 1. Each stage branch returns, so one click buys
    /// at most one level. Once "DrugBaronClick" reaches 3, no branch matches and clicks do nothing.
    /// </summary>
    public void DrugBaronClick()
    {
        // The stage checks below run in order (0, then 1, then 2), and each is compared against
        // the persisted value rather than a field.
        if (PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // The comparison is on parsed BigInteger values, not string lengths, so a score
                // like "900" correctly fails against a price of "1000". Parsing throws if either
                // stored string is not a decimal number.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    // commonCashMission runs only when the purchase is affordable, and before the
                    // score is lowered.
                    commonCashMission();
                    // The difference cannot be negative because of the check above. It is written
                    // back as a plain decimal string, which is the format every later Parse
                    // expects.
                    BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", bigInteger.ToString());
                    // The formatter is picked by digit count. "999999" (6 characters) goes through
                    // CalculationBelow, while "1000000" (7 characters) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
                    // The Unity Analytics event is sent once per install for this level. A
                    // PlayerPrefs flag with the same key name as the event records that it was
                    // sent.
                    if (PlayerPrefs.GetInt("R29.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R29.earth.lvl_1");
                        PlayerPrefs.SetInt("R29.earth.lvl_1", 1);
                    }
                    // The Flurry event is logged on every level-1 purchase, unguarded by any flag,
                    // but only while "prestigelevel" is 1 or lower.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation29_01");
                    }
                    // After level 1 the price doubles. For example, 1000 becomes 2000, which is
                    // stored and shown through Calculations.
                    BigInteger bigInteger2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
                    PlayerPrefs.SetString("reputationPrice28", bigInteger2.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The stored benefit string is set before the display branch below. Because it
                    // does not contain "Completed" at this stage, the branch appends a percentage
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit28", "20ae");
                    AllGameCharacters[28].SetActive(true);
                    // "bongBarValue0" values 4, 3, 2 and 1 append a bonus of 20, 15, 10 and 5
                    // percent to the shown benefit. For example, a value of 3 shows "20ae + 15 %
                    // ". Any other value shows the stored text unchanged.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // This block runs once per install, because "completed109" is set to 1 whether
                    // or not the popup appears.
                    if (PlayerPrefs.GetInt("completed109") == 0)
                    {
                        // Task 2 of mission 37 is marked done even when the popup is not shown.
                        PlayerPrefs.SetInt("completedmission37task2", 1);
                        // The popup appears only if missions 1–36 are complete, mission 37 is not,
                        // and "missionNexttimerbuffer" is 0 or less.
                        if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission37task2;
                            // The mission popup is closed after 3 seconds by the missionPopupClose
                            // coroutine.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed109", 1);
                    }
                    // All 29 overlay boxes (indices 0–28) are hidden, then only box 28 is shown
                    // again. The array therefore needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // The reputation total is replaced with a fixed value for this level, not
                    // added to. It is saved first and then read back into the tatalreput field
                    // that AutoClickerLifeCommon parses on every payout.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");
                    // The stage advances only after the purchase has been applied, so the next
                    // click enters the level-2 branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // commonlabelterrotriesvalues runs after tatalreput is updated, so it sees the
                    // new total.
                    commonlabelterrotriesvalues();
                    // Both offsets use the same 2562.7 magnitude with opposite signs. The clip
                    // offset and the content position move together, and slot 28 scrolls into
                    // view.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2562.7f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2562.7f, 0f);

                    // The character reveal is first-time only, guarded by "reputationShowOnce28".
                    // It closes the reputation panel, shows only movement entry 28 and hides
                    // character 28's child object.
                    if (PlayerPrefs.GetInt("reputationShowOnce28") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[28].SetActive(true);
                        AllGameCharactersChildObject[28].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce28", 1);
                    }
                    // The event counter increments only once "gamelevel" has reached
                    // "eventtoshowafter". commonEvent fires whenever the count is at or above
                    // "EventToPopUp". This method never resets "eventCount".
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
                    // When the score is too low, only the store popup opens, and no stored value
                    // changes.
                    storePopUp.SetActive(true);
                }
                return;
            }
            // This is the level-2 purchase. It follows the same pattern as level 1 but has no
            // mission check, no character reveal and no scroll repositioning.
            if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    BigInteger bigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", bigInteger3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
                    if (PlayerPrefs.GetInt("R29.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R29.earth.lvl_2");
                        PlayerPrefs.SetInt("R29.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation29_02");
                    }
                    // The price is multiplied by 25 and then divided by 10 to get a 2.5× increase
                    // in integer arithmetic. BigInteger division truncates, so 2001 becomes 50025
                    // / 10 = 5002.
                    BigInteger bigInteger4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
                    BigInteger bigInteger5 = BigInteger.Divide(bigInteger4, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice28", bigInteger5.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit text is replaced, not appended. The display branch below then
                    // adds the "bongBarValue0" suffix to this new value.
                    PlayerPrefs.SetString("reputationBenifit28", "50ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // Box 28 stays highlighted after level 2, the same as after level 1.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // The reputation total is overwritten with the fixed level-2 value, and the
                    // stage advances to 2.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 2);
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
                    storePopUp.SetActive(true);
                }
                return;
            }
            // This is the final level. It turns the price and benefit into terminal markers and
            // moves the stage to 3, which no branch handles.
            if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    BigInteger bigInteger6 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", bigInteger6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
                    if (PlayerPrefs.GetInt("R29.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R29.earth.lvl_3");
                        PlayerPrefs.SetInt("R29.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation29_03");
                    }
                    // "-" is not numeric. It is shown as-is instead of through Calculations, and
                    // stage 3 never parses it again in this method.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    // Because the benefit now contains "Completed", every "bongBarValue0" branch
                    // below shows just "Completed".
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // Unlike the earlier levels, all 29 boxes are hidden and none is re-shown, so
                    // slot 28 loses its highlight once finished.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }

                    // The reputation total is overwritten with the final fixed value, and the
                    // stage becomes 3.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 3);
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
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// This method is referenced by name in the CancelInvoke calls below, so renaming it would
    /// silently stop those cancellations. Each call adds a random multiple of the per-tick bonus to
    /// both scores, then spawns a floating label.
    /// </summary>
    public void AutoClickerLifeCommon()
    {
        // The integer overload of Random.Range excludes its maximum, so num is 1, 2 or 3.
        int num = UnityEngine.Random.Range(1, 4);
        if (num == 1)
        {
            // The bonus is tatalreput plus the four cached amounts, added once. For example, with
            // a score of 1000, tatalreput of 100 and cached amounts summing to 20, the new score
            // is 1120.
            temptimeClick1 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick1.ToString());
            // The same bonus is added to "FBIscore", so both totals grow together.
            temptimeClick1FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick1FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        if (num == 2)
        {
            // The bonus is doubled. With the numbers above, 1000 + 2 × 120 = 1240.
            temptimeClick2 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick2.ToString());
            temptimeClick2FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick2FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        // Since num never exceeds 3, this branch handles exactly num == 3, adding the bonus three
        // times (1000 + 3 × 120 = 1360 in the example).
        if (num >= 3)
        {
            temptimeClick3 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick3.ToString());
            temptimeClick3FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick3FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        // The label is spawned whatever the multiplier. It is parented under myobjectpos4 with
        // unit scale.
        AnimTwoActivateSprite();
        myObject6 = (UnityEngine.Object.Instantiate(labels[1], base.transform.position, Quaternion.identity) as GameObject);
        myObject6.transform.parent = myobjectpos4.transform;
        myObject6.transform.localScale = new Vector3(1f, 1f, 1f);
        // The integer Random.Range gives an x position from -340 to 339, so labels scatter
        // horizontally across the anchor.
        myObject6.transform.localPosition = new Vector3(UnityEngine.Random.Range(-340, 340), 0f, 0f);
    }

    /// <summary>
    /// Pressing the visible "on" button switches the auto-clicker off. It clears
    /// "autoclickerlifeon" and stops the three named repeating invokes.
    /// </summary>
    public void autoClickerOnClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        CancelInvoke("AutoClickerLifeCommon");
        // ontime and ontimeonce are reset alongside their cancelled invokes, so code that checks
        // these flags can schedule the invokes again.
        ontime = false;
        CancelInvoke("weedclickCommon");
        ontimeonce = false;
        CancelInvoke("commonclickereffect");
        autoClickLifeOn.SetActive(false);
        autoClickLifeOff.SetActive(true);
    }

    /// <summary>
    /// This only records the on state and swaps the buttons. It schedules no invoke itself.
    /// </summary>
    public void autoClickerOffClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(true);
        autoClickLifeOff.SetActive(false);
    }

    /// <summary>
    /// This is one tick of the 60-tick auto-clicker countdown. The hand turns -6° per tick, so 60
    /// ticks make a full -360° turn as the timer ends.
    /// </summary>
    private void tapautoclicker()
    {
        tapautoclickertimer++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, (float)(tapautoclickertimer * -6));
        // At 60 ticks the method clears the persisted flag, cancels its own repeat and resets the
        // counter, so a later start begins from zero.
        if (tapautoclickertimer >= 60)
        {
            PlayerPrefs.SetInt("autoclicker", 0);
            CancelInvoke("tapautoclicker");
            tapautoclickertimer = 0;
            autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            // A new TweenAlpha fades the timer widget from 0.99 to 0 over 2 seconds.
            // autoclickertimefunction removes it after 3 seconds, so the next expiry adds a fresh
            // component.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
            // Only this countdown calls AnimZeroActivateSprite. tapautoclickerauto ends without
            // it.
            AnimZeroActivateSprite();
            // The payout invoke is cancelled together with the timer, so payouts stop exactly when
            // the countdown ends.
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;
        }
    }

    /// <summary>
    /// This countdown has 30 ticks. At -12° per tick, 30 ticks again make one full -360° turn of
    /// the clock hand.
    /// </summary>
    private void tapautoclickerauto()
    {
        tapautoclickertimerAuto++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, (float)(tapautoclickertimerAuto * -12));
        // The shutdown matches tapautoclicker except that it clears "autoclickerauto" and skips
        // the sprite reset.
        if (tapautoclickertimerAuto >= 30)
        {
            PlayerPrefs.SetInt("autoclickerauto", 0);
            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;
            autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;
        }
    }

    /// <summary>
    /// The 3-second wait outlasts the 2-second fade, so the widget is hidden and its tween
    /// destroyed only after it has become transparent.
    /// </summary>
    private IEnumerator autoclickertimefunction()
    {
        yield return new WaitForSeconds(3f);
        autoclickertime.SetActive(false);
        UnityEngine.Object.Destroy(autoclickertime.GetComponent<TweenAlpha>());
    }

    /// <summary>
    /// Confirming this popup sets "autoclickerthree" to 1 and shows the timer, but does not
    /// schedule tapautoclickerthree itself.
    /// </summary>
    public void autoclickerthreeOkayClick()
    {
        autoclickerPopUpthree.SetActive(false);
        PlayerPrefs.SetInt("autoclickerthree", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(true);
        // An alpha of 0.99 matches the fade tween's start value, so the widget is fully visible
        // again after an earlier fade left it at 0.
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        // All six panels are closed so the running timer is visible over the main screen.
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
        // Only this popup clears "missionclick10Sec". autoclickerfourOkayClick leaves it
        // unchanged.
        PlayerPrefs.SetInt("missionclick10Sec", 0);
    }

    public void autoclickerfourOkayClick()
    {
        autoclickerPopUpfour.SetActive(false);
        PlayerPrefs.SetInt("autoclickerfour", 1);
        autoclickertime.SetActive(true);
        // Unlike the three-popup, this one keeps the 2× timer image hidden.
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
    }

    /// <summary>
    /// This countdown has 10 ticks. At -36° per tick, 10 ticks make one full -360° turn.
    /// </summary>
    private void tapautoclickerthree()
    {
        tapautoclickertimerthree++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, (float)(tapautoclickertimerthree * -36));
        if (tapautoclickertimerthree >= 10)
        {
            PlayerPrefs.SetInt("autoclickerthree", 0);
            CancelInvoke("tapautoclickerthree");
            tapautoclickertimerthree = 0;
            autoClickerBoolthree = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            // The 2× timer image is hidden here because autoclickerthreeOkayClick is the method
            // that shows it.
            Label2xTimerImage.SetActive(false);
            StartCoroutine(autoclickertimefunction());
            ontimeoncethree = false;
            // This timer cancels its own "commonclickereffectthree" invoke, not the shared
            // "commonclickereffect".
            CancelInvoke("commonclickereffectthree");
        }
    }

    /// <summary>
    /// This 10-tick countdown turns the hand -36° per tick, ending at a full -360° turn.
    /// </summary>
    private void tapautoclickerfour()
    {
        tapautoclickertimerfour++;
        clockmovement.transform.localEulerAngles = new Vector3(0f, 0f, (float)(tapautoclickertimerfour * -36));
        if (tapautoclickertimerfour >= 10)
        {
            PlayerPrefs.SetInt("autoclickerfour", 0);
            CancelInvoke("tapautoclickerfour");
            tapautoclickertimerfour = 0;
            autoClickerBoolfour = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
            ontimeoncefour = false;
            // This cancels "commonclickereffect", the same invoke name the 60- and 30-tick timers
            // cancel.
            CancelInvoke("commonclickereffect");
        }
    }
}
