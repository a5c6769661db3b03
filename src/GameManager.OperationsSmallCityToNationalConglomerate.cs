/*
 * Four click handlers each buy one more level of an operation slot (indexes 23 to 26), with all
 * game state kept in PlayerPrefs as decimal strings that are parsed into BigInteger, changed and
 * written back. Every handler follows the same path: check a reputation gate, check cash against
 * the slot's price, deduct the price, raise the level, test mission tasks tied to that level, log
 * analytics, add the slot's current benefit to a running total, raise the benefit by a fixed step,
 * double the price, then either show the first-purchase gift or advance the event counter, and
 * finally highlight the slot's box. The running total differs by slot: slots 23 and 25 add into
 * "totalcapacity", slots 24 and 26 into "totalhrs". The order matters, because the total receives
 * the benefit before this purchase increases it, and the shared helpers commonCashMission,
 * commonlabeloperationvalues and commonOperations run at fixed points in that sequence.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using Prime31;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys a level of slot 23, gated on "reputationLevel21"; unlike the other handlers here it
    /// checks no mission tasks.
    /// </summary>
    public void SmallCityCheeseClick()
    {


        // The slot unlocks once the stored reputation value is at least 1. The key must hold a
        // decimal integer string, or BigInteger.Parse throws and nothing below runs.
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= BigInteger.Parse("1"))
        {

            // Cash must cover the whole current price. An equal amount is enough, and it leaves a
            // score of exactly 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
            {
// This runs before the score is reduced, so any score it reads from PlayerPrefs is still the
// pre-purchase amount.
commonCashMission();

                // The result cannot go negative, because the branch above requires gamescore >=
                // price.
                BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
                PlayerPrefs.SetString("gamescore", a.ToString());


                // The string length decides the formatter. Since the score is non-negative, a
                // length of 6 or less means a value below 1,000,000: "999999" goes to
                // CalculationBelow and "1000000" goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text ="$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The new level is read back as a string for the label and for the analytics keys
                // below, so the keys use the level after this purchase.
                BigInteger operationsLevelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel23", operationsLevelValue.ToString());
                OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");

                // Each level reached sends its custom event only once. For example, going from
                // level 4 to 5 checks and then sets the flag "O24.earth.lvl_5" to 1, so reaching
                // level 5 again never resends it. The analytics names use 24 for slot index 23.
                if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
                {
                    Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                    PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
                }

                // The Flurry event is sent only for levels 3 and below while prestigelevel is 1 or
                // less. int.Parse throws if the level ever exceeds the int range.
                if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) <= 3)
                {
                    FlurryAnalytics.logEvent("operations24_" + PlayerPrefs.GetString("operationsLevel23"));
                }

                // The benefit added here is the value from before this purchase. For example, with
                // a benefit of 10 and a total of 100, the total becomes 110, and only afterwards
                // is the benefit raised.
                BigInteger totalCapacityValue = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
                PlayerPrefs.SetString("totalcapacity", totalCapacityValue.ToString());

// This runs after the total is updated but before the benefit and price change, so it sees the new
// total alongside the old benefit and price.
commonlabeloperationvalues();
                // The benefit grows linearly, adding the same fixed step on every purchase
                // regardless of level.
                BigInteger operationBenifitValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
                PlayerPrefs.SetString("operationsBenifit23", (operationBenifitValue).ToString());
                OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));


                // The price doubles on each purchase, so after n purchases it equals the starting
                // price times 2^n (for example 100, 200, 400).
                BigInteger operationPriceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice23", operationPriceValue.ToString());
                OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));


                // On the first purchase of this slot, the gift popup opens and every claim label
                // and prop is hidden before only this slot's pair is shown. The flag is set to 1
                // so the gift never reappears. operationClaimGiftProps must be at least as long as
                // operationClaimGiftLabel, or the loop throws.
                if (PlayerPrefs.GetInt("operationgift23") == 0)
                {
                    operationActiveObjects[23].SetActive(true);
                    operationGiftPopup.SetActive(true);

                    for (int a1 = 0; a1 < operationClaimGiftLabel.Length; a1++)
                    {
                        operationClaimGiftLabel[a1].gameObject.SetActive(false);
                        operationClaimGiftProps[a1].SetActive(false);
                    }
                    operationClaimGiftLabel[23].gameObject.SetActive(true);
                    operationClaimGiftProps[23].SetActive(true);

                    PlayerPrefs.SetInt("operationgift23", 1);
                }
                else
                {
                    // Later purchases count toward an event only once gamelevel reaches
                    // eventtoshowafter. commonEvent fires whenever the counter is at or above
                    // EventToPopUp, and the counter is not reset here.
                    operationActiveObjects[23].SetActive(true);
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                           commonEvent();
                        }
                    }
                }

                // The loop bound is the fixed count 29, so OperationsTransperntBox needs at least
                // 29 entries. All boxes are hidden first so that only this slot's box ends up
                // active.
                for (int a1 = 0; a1 < 29; a1++)
                {
                    OperationsTransperntBox[a1].gameObject.SetActive(false);
                }

                OperationsTransperntBox[23].gameObject.SetActive(true);
// This is called last, after every PlayerPrefs value and label for the purchase has been written.
commonOperations();
            
            }

            else
            {
                // Failing the cash check changes no state and only opens the store popup.
                storePopUp.SetActive(true);
            }
        }

        else
        {
            // Failing the reputation gate opens this popup and leaves cash and levels unchanged.
            checkOperationPopUp.SetActive(true);
        }

    }





    /// <summary>
    /// Buys a level of slot 24 under the same "reputationLevel21" gate as slot 23. This slot adds
    /// into "totalhrs" and checks two mission tasks against its level.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= BigInteger.Parse("1"))
        {

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
            {
// As in the other handlers, this runs before the deduction.
commonCashMission();

                BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
                PlayerPrefs.SetString("gamescore", a.ToString());

                // The same six-character threshold chooses between CalculationBelow and
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text ="$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // The mission checks below compare against this already-incremented level.
                BigInteger operationsLevelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel24", operationsLevelValue.ToString());
                OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");


                //Mission 25 Task 1
                if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete251") && PlayerPrefs.GetInt("completed72") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Task 1 of mission 25 completes only when mission 24 is done, the level meets
                    // the target, "completed72" is still 0 and missionNexttimerbuffer is 0 or
                    // less. Setting "completed72" to 1 stops the popup from repeating on later
                    // purchases. The close coroutine is started with 3f.
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission25task1;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed72", 1);
                }

                //Mission 28 Task 1
                if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= BigInteger.Parse(PlayerPrefs.GetInt("missiontocomplete281")+"") && PlayerPrefs.GetInt("completed81") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // The target is an int turned into a string and parsed back, which gives the
                    // same comparison as the direct int-to-BigInteger comparison used in the other
                    // checks. This check is independent of the one above, so a single purchase can
                    // complete both.
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text  = mission28task1;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed81", 1);
                }


                // These analytics keys use 25 for slot index 24, and each level is sent only once.
                if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
                {
                    Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
                    PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
                }

                // As in slot 23, Flurry logs only low levels at low prestige.
                if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel24")) <= 3)
                {
                    FlurryAnalytics.logEvent("operations25_" + PlayerPrefs.GetString("operationsLevel24"));
                }

                // Despite the variable name, this slot accumulates into "totalhrs" rather than
                // "totalcapacity".
                BigInteger totalCapacityValue = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
                PlayerPrefs.SetString("totalhrs", totalCapacityValue.ToString());

                commonlabeloperationvalues();
                // The benefit step for this slot is smaller than slot 23's, and it is still added
                // as a fixed amount on each purchase.
                BigInteger operationBenifitValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
                PlayerPrefs.SetString("operationsBenifit24", (operationBenifitValue).ToString());
                OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));


                // The doubling rule is the same as in every other slot.
                BigInteger operationPriceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice24", operationPriceValue.ToString());
                OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));


                // This is the one-time gift for slot 24, shown with the same
                // hide-all-then-show-one pattern.
                if (PlayerPrefs.GetInt("operationgift24") == 0)
                {
                    operationActiveObjects[24].SetActive(true);
                    operationGiftPopup.SetActive(true);

                    for (int a1 = 0; a1 < operationClaimGiftLabel.Length; a1++)
                    {
                        operationClaimGiftLabel[a1].gameObject.SetActive(false);
                        operationClaimGiftProps[a1].SetActive(false);
                    }
                    operationClaimGiftLabel[24].gameObject.SetActive(true);
                    operationClaimGiftProps[24].SetActive(true);

                    PlayerPrefs.SetInt("operationgift24", 1);
                }
                else
                {
                    // The event counter only advances on purchases after the first.
                    operationActiveObjects[24].SetActive(true);
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                           commonEvent();
                        }
                    }
                }
                  // Every box is hidden and then only box 24 is shown, with the same fixed bound
                  // of 29.
                  for (int a1 = 0; a1 < 29; a1++)
                    {
                    OperationsTransperntBox[a1].gameObject.SetActive(false);
                }

                OperationsTransperntBox[24].gameObject.SetActive(true);
            
            commonOperations();
            }

            else
            {
                // Not enough cash opens the store popup.
                storePopUp.SetActive(true);
            }

        }

        else
        {
            // Reputation below 1 opens the check popup.
            checkOperationPopUp.SetActive(true);
        }
    }




    /// <summary>
    /// Buys a level of slot 25, gated on "reputationLevel25". It adds into "totalcapacity" and
    /// tests three independent mission tasks, so one purchase can complete several of them.
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {


        // This slot and slot 26 share the "reputationLevel25" gate.
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= BigInteger.Parse("1"))
        {

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
            {

                commonCashMission();


                // The difference is non-negative because of the cash check above.
                BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
                PlayerPrefs.SetString("gamescore", a.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text ="$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The new level is the value that all three mission checks below compare against.
                BigInteger operationsLevelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel25", operationsLevelValue.ToString());
                OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");



                //Mission 25 Task 2
                if (PlayerPrefs.GetInt("completedmission24") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete252") && PlayerPrefs.GetInt("completed73") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Task 2 of mission 25 uses the same guard pattern, with "completed73" as its
                    // one-time flag.
                    PlayerPrefs.SetInt("completedmission25task2", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text=  mission25task2;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed73", 1);
                }

                //Mission 28 Task 3
                if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete283") && PlayerPrefs.GetInt("completed83")== 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Task 3 of mission 28 requires mission 27 to be done and uses "completed83"
                    // as its one-time flag.
                    PlayerPrefs.SetInt("completedmission28task3", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text= mission28task3;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed83", 1);
                }

                //Mission 29 Task 3
                if (PlayerPrefs.GetInt("completedmission28") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >= PlayerPrefs.GetInt("missiontocomplete293") && PlayerPrefs.GetInt("completed86") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Task 3 of mission 29 requires mission 28 to be done and uses "completed86"
                    // as its flag. Each of the three checks reads missionNexttimerbuffer, which is
                    // not changed in this method.
                    PlayerPrefs.SetInt("completedmission29task3", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text= mission29task3;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed86", 1);
                }

                // These analytics keys use 26 for slot index 25.
                if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
                {
                    Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
                    PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
                }

                if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) <= 3)
                {
                    FlurryAnalytics.logEvent("operations26_" + PlayerPrefs.GetString("operationsLevel25"));
                }


                // The current benefit is added before it is increased, matching slot 23's use of
                // "totalcapacity".
                BigInteger totalCapacityValue = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
                PlayerPrefs.SetString("totalcapacity", totalCapacityValue.ToString());

                commonlabeloperationvalues();
                // The benefit rises by this slot's fixed step.
                BigInteger operationBenifitValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
                PlayerPrefs.SetString("operationsBenifit25", (operationBenifitValue).ToString());
                OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));


                // The price doubles after each purchase.
                BigInteger operationPriceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice25", operationPriceValue.ToString());
                OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));




                // This is the first-purchase gift for slot 25, controlled by the "operationgift25"
                // flag.
                if (PlayerPrefs.GetInt("operationgift25") == 0)
                {
                    operationActiveObjects[25].SetActive(true);
                    operationGiftPopup.SetActive(true);

                    for (int a1 = 0; a1 < operationClaimGiftLabel.Length; a1++)
                    {
                        operationClaimGiftLabel[a1].gameObject.SetActive(false);
                        operationClaimGiftProps[a1].SetActive(false);
                    }
                    operationClaimGiftLabel[25].gameObject.SetActive(true);
                    operationClaimGiftProps[25].SetActive(true);

                    PlayerPrefs.SetInt("operationgift25", 1);
                }
                else
                {
                    // Repeat purchases feed the shared "eventCount" under the same gamelevel gate.
                    operationActiveObjects[25].SetActive(true);
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                           commonEvent();
                        }
                    }
                }


                // Only box 25 remains visible after this loop.
                for (int a1 = 0; a1 < 29; a1++)
                {
                    OperationsTransperntBox[a1].gameObject.SetActive(false);
                }

                OperationsTransperntBox[25].gameObject.SetActive(true);

                commonOperations();
            }

            else
            {
                // The store popup opens when cash falls short of "operationsPrice25".
                storePopUp.SetActive(true);
            }
        }

        else
        {
            // The check popup opens while "reputationLevel25" is below 1.
            checkOperationPopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys a level of slot 26 under the "reputationLevel25" gate. It adds into "totalhrs" and
    /// checks a single mission task.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= BigInteger.Parse("1"))
        {

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
            {

                // This runs before the score is reduced.
                commonCashMission();

                BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
                PlayerPrefs.SetString("gamescore", a.ToString());

                // Scores below 1,000,000 are formatted by CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The mission check below reads this new level.
                BigInteger operationsLevelValue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel26", operationsLevelValue.ToString());
                OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");


                //Mission 27 Task 3
                if (PlayerPrefs.GetInt("completedmission26") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= PlayerPrefs.GetInt("missiontocomplete273") && PlayerPrefs.GetInt("completed80") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    // Task 3 of mission 27 requires mission 26 to be done and uses "completed80"
                    // to fire only once.
                    PlayerPrefs.SetInt("completedmission27task3", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text=  mission27task3;
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed80", 1);
                }

                // These analytics keys use 27 for slot index 26.
                if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
                {
                    Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                    PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
                }

                if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) <= 3)
                {
                    FlurryAnalytics.logEvent("operations27_" + PlayerPrefs.GetString("operationsLevel26"));
                }

                // This slot accumulates into "totalhrs", using the benefit value from before the
                // increase below.
                BigInteger totalCapacityValue = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
                PlayerPrefs.SetString("totalhrs", totalCapacityValue.ToString());

commonlabeloperationvalues();
                // The largest fixed benefit step in this group is added on each purchase.
                BigInteger operationBenifitValue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
                PlayerPrefs.SetString("operationsBenifit26", (operationBenifitValue).ToString());
                OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));


                // Doubling means this slot's price, like every other, grows geometrically while
                // its benefit grows linearly.
                BigInteger operationPriceValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice26", operationPriceValue.ToString());
                OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));



                // This is the one-time gift for slot 26, controlled by "operationgift26".
                if (PlayerPrefs.GetInt("operationgift26") == 0)
                {
                    operationActiveObjects[26].SetActive(true);
                    operationGiftPopup.SetActive(true);

                    for (int a1 = 0; a1 < operationClaimGiftLabel.Length; a1++)
                    {
                        operationClaimGiftLabel[a1].gameObject.SetActive(false);
                        operationClaimGiftProps[a1].SetActive(false);
                    }
                    operationClaimGiftLabel[26].gameObject.SetActive(true);
                    operationClaimGiftProps[26].SetActive(true);

                    PlayerPrefs.SetInt("operationgift26", 1);
                }
                else
                {
                    // Event counting applies only to purchases after the first.
                    operationActiveObjects[26].SetActive(true);
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                           commonEvent();
                        }
                    }
                }


                   // The fixed bound of 29 hides every box before box 26 is shown.
                   for (int a1 = 0; a1 < 29; a1++)
                    {
                    OperationsTransperntBox[a1].gameObject.SetActive(false);
                }

                OperationsTransperntBox[26].gameObject.SetActive(true);

                // This is called last, once all purchase state is stored.
                commonOperations();
            
            }

            else
            {
                // Insufficient cash leaves all state untouched and opens the store popup.
                storePopUp.SetActive(true);
            }

        }

        else
        {
            // Reputation below 1 opens the check popup.
            checkOperationPopUp.SetActive(true);
        }
    }


}
