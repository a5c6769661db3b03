/*
 * Handles two timed tap challenges and the purchase of four operation upgrades, keeping all
 * progress in PlayerPrefs as ints and as decimal strings parsed into BigInteger. Each challenge
 * method stops itself with CancelInvoke under its own name, so it is meant to run as a repeated
 * invocation. Each call counts up a slot in missionsClickTimer, and once touchonlycount reaches a
 * threshold the challenge either awards a task flag or ends without one. The four click handlers
 * follow one sequence: check the stored score against the slot's price, deduct it, raise the
 * slot's level, add the slot's current benefit to a shared total, then grow the benefit and double
 * the price. They also update the shared score label, gift popup and highlight boxes, and call
 * commonCashMission, commonlabeloperationvalues, commonOperations and commonEvent.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call adds one to slot 16 of missionsClickTimer, so the timer counts how many times this
    /// method has run; nothing is decided until touchonlycount reaches 300.
    /// </summary>
    void commonmissionthirtytwo()
    {
        missionsClickTimer[16] += 1;

        if (touchonlycount >= 300)
        {
            // Succeeds only if 300 touches were reached within 120 calls and completed96 is still
            // 0. For example, if touchonlycount first reaches 300 on the 100th call the task is
            // awarded, but if it first reaches 300 on call 121 the else branch ends the challenge
            // with no award.
            if (missionsClickTimer[16] <= 120 && PlayerPrefs.GetInt("completed96") == 0)
            {
                // The task flag is stored before the popup check, so the task counts as done even
                // when the popup is not shown.
                PlayerPrefs.SetInt("completedmission33task1", 1);
                // Stops the repeated invocation of this method by name and clears the slot's
                // active flag, so the call count stops growing.
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
                // The popup appears only while mission 33 is still open and every mission from 1
                // to 32 is complete; any earlier mission still at 0 suppresses it without any
                // other effect.
                if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission33task1;
                    // missionPopupClose is started as a coroutine with a 3 second argument, so the
                    // popup is left open here rather than closed.
                    StartCoroutine(missionPopupClose(3f));
                }
                // Setting completed96 makes the success branch unreachable on any later run,
                // because the condition above requires it to be 0.
                PlayerPrefs.SetInt("completed96", 1);
            }
            else
            {
                // Reached when the call count went past 120 or completed96 was already set: the
                // challenge stops the same way, but no task flag is written.
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
            }

        }
    }

    /// <summary>
    /// Same scheme as the method above but on slot 17, with a tighter window: 320 touches within 45
    /// calls, guarded by completed101 and rewarding task 3 of mission 34.
    /// </summary>
    void commonmissionthirtythree()
    {
        missionsClickTimer[17] += 1;

        if (touchonlycount >= 320)
        {
            if (missionsClickTimer[17] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {
                PlayerPrefs.SetInt("completedmission34task3", 1);
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
                // The popup with mission34task3 needs mission 34 still open and missions 1 through
                // 33 all complete.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission34task3;
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed101", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
            }

        }
    }

    /// <summary>
    /// Buys one level of operation slot 0. Score, price, level and benefit are stored as decimal
    /// strings and parsed to BigInteger for every comparison and update, so values can go past the
    /// range of long. If the score is below the price, only storePopUp is opened and no stored
    /// value changes.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
            // commonCashMission runs before the score is deducted, so at that moment the stored
            // balance is still the pre-purchase amount.
            commonCashMission();
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", num.ToString());
            // Length counts the digits of the new balance, which cannot be negative here because
            // of the price check; balances up to 999999 are formatted by CalculationBelow and
            // longer ones by Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is incremented by parsing and re-serialising the string;
            // OperationsLevel[0] shows the stored string as it is.
            BigInteger num1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", num1.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // The per-level key acts as a sent-once marker, so the custom analytics event for a
            // given level is sent only the first time that key is still 0.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }
            // Flurry logging covers only levels up to 3, and only while prestigelevel is at most
            // 1.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel0")) <= 3)
            {
                FlurryAnalytics.logEvent("operations01_" + PlayerPrefs.GetString("operationsLevel0"));
            }
            // The current benefit is added to totalhrs before the benefit is raised, so each
            // purchase grants the value shown before the click. Example: with benefit 200 and
            // price 1000, totalhrs grows by 200, then benefit becomes 400 and price 2000 for the
            // next level.
            BigInteger num2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", num2.ToString());
            // commonlabeloperationvalues runs after the total has changed but before the benefit
            // and price are raised.
            commonlabeloperationvalues();
            BigInteger num3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("operationsBenifit0", num3.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));
            // The price doubles on every purchase, so after n purchases it is the starting price
            // times 2 to the n, while the benefit grows linearly by 200 per level.
            BigInteger num4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", num4.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
            // operationgift0 makes this branch one-time: the first purchase of the slot opens
            // operationGiftPopup, and every later purchase takes the else branch.
            if (PlayerPrefs.GetInt("operationgift0") == 0)
            {
                operationActiveObjects[0].SetActive(true);
                operationGiftPopup.SetActive(true);
                // All claim labels and props are hidden first so that only entry 0 stays visible;
                // the loop bound comes from operationClaimGiftLabel, so operationClaimGiftProps
                // must be at least as long.
                for (int i1 = 0; i1 < operationClaimGiftLabel.Length; i1++)
                {
                    operationClaimGiftLabel[i1].gameObject.SetActive(false);
                    operationClaimGiftProps[i1].SetActive(false);
                }
                operationClaimGiftLabel[0].gameObject.SetActive(true);
                operationClaimGiftProps[0].SetActive(true);
                PlayerPrefs.SetInt("operationgift0", 1);
            }
            else
            {
                operationActiveObjects[0].SetActive(true);
                // Only purchases after the first one feed the event counter, and only while
                // gamelevel has reached eventtoshowafter and this slot's level is 10 or lower.
                if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) <= BigInteger.Parse("10"))
                {
                    PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                    // This method only increments eventCount; commonEvent is called whenever the
                    // stored count is at or above EventToPopUp.
                    if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    {
                        commonEvent();
                    }
                }
            }
            // The loop bound is the fixed number 29, not the array length, so
            // OperationsTransperntBox must hold at least 29 entries; all are hidden and then only
            // box 0 is shown for the slot just bought.
            for (int i1 = 0; i1 < 29; i1++)
            {
                OperationsTransperntBox[i1].gameObject.SetActive(false);
            }
            OperationsTransperntBox[0].gameObject.SetActive(true);
            commonOperations();
            // When JunkieClick is exactly 3, this purchase sets reputationlock2. The icon pair
            // below then shows the normal cashier icon, otherwise the grey one. Of the four
            // handlers, only slot 0 runs this check.
            if (PlayerPrefs.GetInt("JunkieClick") == 3)
            {
                PlayerPrefs.SetInt("reputationlock2", 1);
            }
            if (PlayerPrefs.GetInt("reputationlock2") == 1)
            {
                iconCashierNormal.SetActive(true);
                iconCashierGrey.SetActive(false);
            }
            else
            {
                iconCashierNormal.SetActive(false);
                iconCashierGrey.SetActive(true);
            }
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation slot 1 with the same steps as the slot 0 handler. Its benefit
    /// feeds totalcapacity instead of totalhrs and grows by 1500 per level, and it has no
    /// reputation check at the end.
    /// </summary>
    public void CabineCinderella99Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", num.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger num1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel1", num1.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) <= 3)
            {
                FlurryAnalytics.logEvent("operations02_" + PlayerPrefs.GetString("operationsLevel1"));
            }
            // The current benefit goes into totalcapacity before it is raised. With benefit 1500
            // and price P, this click adds 1500 and leaves benefit 3000 and price 2P.
            BigInteger num2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", num2.ToString());
            commonlabeloperationvalues();
            BigInteger num3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");
            PlayerPrefs.SetString("operationsBenifit1", num3.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));
            BigInteger num4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", num4.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));
            // Gift entry 1 is shown only on the first purchase of this slot, tracked by
            // operationgift1.
            if (PlayerPrefs.GetInt("operationgift1") == 0)
            {
                operationActiveObjects[1].SetActive(true);
                operationGiftPopup.SetActive(true);
                for (int i1 = 0; i1 < operationClaimGiftLabel.Length; i1++)
                {
                    operationClaimGiftLabel[i1].gameObject.SetActive(false);
                    operationClaimGiftProps[i1].SetActive(false);
                }
                operationClaimGiftLabel[1].gameObject.SetActive(true);
                operationClaimGiftProps[1].SetActive(true);
                PlayerPrefs.SetInt("operationgift1", 1);
            }
            else
            {
                operationActiveObjects[1].SetActive(true);
                // Same gate as slot 0: gamelevel at least eventtoshowafter and this slot's level
                // 10 or lower.
                if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) <= BigInteger.Parse("10"))
                {
                    PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                    if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    {
                        commonEvent();
                    }
                }
            }
            for (int i1 = 0; i1 < 29; i1++)
            {
                OperationsTransperntBox[i1].gameObject.SetActive(false);
            }
            OperationsTransperntBox[1].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 2 handler: like slot 0 it adds its benefit to totalhrs, but the benefit grows by 7000
    /// per level. It uses the O3 and operations03 analytics keys.
    /// </summary>
    public void ClosetBigBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", num.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger num1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel2", num1.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) <= 3)
            {
                FlurryAnalytics.logEvent("operations03_" + PlayerPrefs.GetString("operationsLevel2"));
            }
            BigInteger num2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            PlayerPrefs.SetString("totalhrs", num2.ToString());
            commonlabeloperationvalues();
            // Example: a benefit of 7000 was just added to totalhrs and now becomes 14000 for the
            // next level, while the price doubles below.
            BigInteger num3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");
            PlayerPrefs.SetString("operationsBenifit2", num3.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));
            BigInteger num4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", num4.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));
            if (PlayerPrefs.GetInt("operationgift2") == 0)
            {
                operationActiveObjects[2].SetActive(true);
                operationGiftPopup.SetActive(true);
                for (int i2 = 0; i2 < operationClaimGiftLabel.Length; i2++)
                {
                    operationClaimGiftLabel[i2].gameObject.SetActive(false);
                    operationClaimGiftProps[i2].SetActive(false);
                }
                operationClaimGiftLabel[2].gameObject.SetActive(true);
                operationClaimGiftProps[2].SetActive(true);
                PlayerPrefs.SetInt("operationgift2", 1);
            }
            else
            {
                operationActiveObjects[2].SetActive(true);
                if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) <= BigInteger.Parse("10"))
                {
                    PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                    if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    {
                        commonEvent();
                    }
                }
            }
            for (int i2 = 0; i2 < 29; i2++)
            {
                OperationsTransperntBox[i2].gameObject.SetActive(false);
            }
            OperationsTransperntBox[2].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 3 handler: like slot 1 it adds its benefit to totalcapacity, growing the benefit by
    /// 6000 per level. It uses the O4 and operations04 analytics keys.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", num.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger num1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel3", num1.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) <= 3)
            {
                FlurryAnalytics.logEvent("operations04_" + PlayerPrefs.GetString("operationsLevel3"));
            }
            BigInteger num2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            PlayerPrefs.SetString("totalcapacity", num2.ToString());
            commonlabeloperationvalues();
            BigInteger num3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");
            PlayerPrefs.SetString("operationsBenifit3", num3.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));
            BigInteger num4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", num4.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));
            if (PlayerPrefs.GetInt("operationgift3") == 0)
            {
                operationActiveObjects[3].SetActive(true);
                operationGiftPopup.SetActive(true);
                for (int i3 = 0; i3 < operationClaimGiftLabel.Length; i3++)
                {
                    operationClaimGiftLabel[i3].gameObject.SetActive(false);
                    operationClaimGiftProps[i3].SetActive(false);
                }
                operationClaimGiftLabel[3].gameObject.SetActive(true);
                operationClaimGiftProps[3].SetActive(true);
                PlayerPrefs.SetInt("operationgift3", 1);
            }
            else
            {
                operationActiveObjects[3].SetActive(true);
                // The event counter again moves only on repeat purchases while this slot's level
                // is 10 or lower and gamelevel has reached eventtoshowafter.
                if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) <= BigInteger.Parse("10"))
                {
                    PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                    if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    {
                        commonEvent();
                    }
                }
            }
            // Hides all 29 highlight boxes and then shows box 3, with the same fixed-count
            // requirement as in the other handlers.
            for (int i3 = 0; i3 < 29; i3++)
            {
                OperationsTransperntBox[i3].gameObject.SetActive(false);
            }
            OperationsTransperntBox[3].gameObject.SetActive(true);
            // commonOperations runs last, after slot 3's stored values and labels are already
            // updated.
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
}
