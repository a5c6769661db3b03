/*
 * Handles the purchase button for reputation slot 11, moving it through three paid levels whose
 * progress, prices, score and display text are all stored in PlayerPrefs. The stored
 * "StreetCornerSalesmanClick" counter selects the stage (0, 1 or 2). Each stage compares the saved
 * score with "reputationPrice11", deducts the price, refreshes the score, level, price and benefit
 * labels, and advances the counter, so one press moves exactly one step. If the score is short,
 * the store popup opens and nothing is saved. The last stage marks slot 11 completed, then unlocks
 * and initialises slot 12 before calling commonReputation.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Events;
using System.Linq;
using UnityEngine.Rendering;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.UI.Extensions;

public partial class GameManager : MonoBehaviour
{




    #region Reputation Define







    #endregion

    #region Click EVents.


    #region ClicK Eveents for Reputaion System.


    /// <summary>
    /// Click handler for slot 11. It reads and writes PlayerPrefs directly and updates the shared
    /// label arrays at index 11 (and 12 on the last stage), so those arrays must hold at least 13
    /// entries, and reputationTransperntBox must hold 29.
    /// </summary>
    public void StreetCornerSalesmanClick()

    {
        // The whole handler does nothing unless slot 11 has been unlocked; the final stage of the
        // previous slot is expected to set this flag to 1.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // Stage dispatch on the saved counter. Only 0, 1 and 2 have branches, so once the
            // counter reaches 3 further clicks do nothing. That also means the "-" stored as the
            // price on completion is never passed to BigInteger.Parse.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so
                // values far beyond the long range still compare exactly. Both keys must hold
                // parseable integers at this point.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {

                  

                    // Runs before the deduction, so it still sees the pre-purchase score in
                    // PlayerPrefs.
                    commonCashMission();
                    // The subtraction cannot go negative because the comparison above guarantees
                    // score >= price. For example, a score of 1500 with a price of 1000 leaves
                    // 500.
                    BigInteger castle = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", castle.ToString());

                    // The display format is chosen by digit count: "999999" (6 characters) goes
                    // through CalculationBelow, while "1000000" (7 characters) goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level string is written first and then read back for the label, so the
                    // label always matches what is stored.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");

                    // This per-key flag makes the Unity Analytics event fire only once per save
                    // data, even if the stage is somehow reached again.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);

                    }
                    // The Flurry event is sent only while the prestige level is 1 or lower; unlike
                    // the event above, it has no once-only flag.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation12_01");
                    }




                    // Stage 1 doubles the next price, for example 1000 becomes 2000, and stores it
                    // back as a string for stage 2 to parse.
                    BigInteger Damier = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", Damier.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit is stored as a preformatted display string rather than a number.
                    // It is only ever concatenated or tested with Contains, never parsed.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    AllGameCharacters[11].SetActive(true);
                    // The bonus suffix depends on "bongBarValue0": 4, 3, 2 and 1 add 20, 15, 10
                    // and 5 percent text. In this stage the benefit was just set to a
                    // non-"Completed" string, so the Contains check always takes the suffix path
                    // here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Any other "bongBarValue0" value, including the 0 that PlayerPrefs
                        // returns for a missing key, shows the raw benefit text with no bonus
                        // suffix.
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    }
                    // Hides all 29 highlight boxes before showing one, so exactly one slot is
                    // highlighted afterwards. Fewer than 29 entries in the array would throw here.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Stages 1 and 2 keep the highlight on slot 11 because the slot is not
                    // finished yet.
                    reputationTransperntBox[11].gameObject.SetActive(true);


                    #region  Set Reputation


                    // Each stage overwrites the stored total with a fixed literal rather than
                    // adding to it. The field is then refreshed from PlayerPrefs so that memory
                    // and storage agree.
                    PlayerPrefs.SetString("tatalreput", "100000000000");

                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Called after both the stored and in-memory totals are updated, so it works
                    // with the new value.
                    commonlabelterrotriesvalues();




                    // The clip offset and the local position use the same magnitude with opposite
                    // sign, so the content moves in step with its clipping window; the two values
                    // must be changed together.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 856.7f);
                   
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -856.7f, 0f);
                    // Only on the first purchase ever for this slot: closes the reputation panel
                    // and plays the movement object for slot 11 alone. All movement children are
                    // hidden first, then index 11 is shown. The flag makes sure this happens once.
                    if (PlayerPrefs.GetInt("reputationShowOnce11") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }

                        charactermovementEach[11].SetActive(true);
                        AllGameCharactersChildObject[11].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce11", 1);
                    }
                    // Purchases count toward a popup only once the game level reaches the
                    // "eventtoshowafter" threshold. commonEvent runs when the incremented count
                    // reaches "EventToPopUp", for example on the third counted purchase if that
                    // key holds 3.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                    #endregion
                }
                else
                {
                    // If the score cannot cover the price, the store popup opens instead, and no
                    // PlayerPrefs value or label is changed.
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Stage 2 uses the same affordability check, against the price that stage 1
                // doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {



                    commonCashMission();

                    BigInteger beautiful = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", beautiful.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");

                    // A separate once-only key per level, so each level's analytics event is sent
                    // independently.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);

                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation12_02");
                    }

                    // Stage 2 raises the price by a factor of 2.5 using only integers: multiply by
                    // 25 and then divide by 10.
                    BigInteger mdeom = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));



                    // BigInteger.Divide truncates toward zero. A price of 2000 becomes 50000 / 10
                    // = 5000, while a price of 3 would become 75 / 10 = 7 rather than 7.5.
                    BigInteger divide = BigInteger.Divide(mdeom, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice11", divide.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit text replaces the stage 1 value instead of being appended to it.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");

                    // Same percentage-suffix ladder as in stage 1. The benefit was just set to a
                    // plain value, so the suffix branch is taken.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    }
                    // Resets the highlights again, so that only slot 11 is highlighted after this
                    // stage.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "200000000000");

                    // Advancing the counter to 2 means the next click runs the final stage. The
                    // character movement intro from stage 1 is not repeated here.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    // The popup counter advances on every successful stage, not only on the first
                    // one.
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
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // Final stage: the same affordability check, against the price that stage 2
                // multiplied by 2.5.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {



                    commonCashMission();
                    BigInteger friday = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", friday.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);

                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation12_03");
                    }
                    // "-" marks the slot as having no further price. It is safe to store only
                    // because the counter moves to 3 below, so no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    // Storing the "Completed" marker makes every Contains check in the ladder
                    // below show "Completed", whatever the value of "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");


                    // In this stage the ladder always shows "Completed", and the else branch shows
                    // the same stored text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    }
                    // The highlight moves to slot 12, because slot 11 has no more levels to buy.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Index 12 is the slot that is unlocked a few lines below.
                    reputationTransperntBox[12].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "500000000000");

                    // The counter reaches 3, which has no branch, so slot 11 becomes inert. The
                    // lock for slot 12 is set in the same step, so slot 12 opens exactly when slot
                    // 11 finishes.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    // Slot 12's own click handler is expected to check this flag in the same way
                    // that this handler checks "reputationlock11".
                    PlayerPrefs.SetInt("reputationlock12", 1);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The next slot starts at level 0 and shows "LEVEL 0" until its first
                    // purchase.
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel12");

                    // Parsing and re-saving keeps the existing slot 12 price and rewrites it in
                    // BigInteger's canonical decimal form. The key must already hold a valid
                    // integer, or Parse throws before slot 12's labels are set.
                    BigInteger kingno1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", kingno1.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The initial benefit text for slot 12. It is set before the ladder below so
                    // that the bonus suffix is applied to it.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");



                    // Slot 12's benefit was just set to a non-"Completed" value, so it gets the
                    // percentage suffix that matches "bongBarValue0", or plain text for any value
                    // outside 1 to 4.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                    }

                    // Runs after every slot 12 value and label has been written, so it sees the
                    // freshly unlocked state.
                    commonReputation();


                    // Swaps the lock visual for the info and benefit widgets, so slot 12 shows as
                    // available in the list.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationInfo[12].SetActive(true);
                    reputationBenifit[12].gameObject.SetActive(true);


                    // Same event-counter step as in the earlier stages; it runs last, after both
                    // slots have been updated.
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
                    // A shortfall at the final stage also opens only the store popup. Slot 12
                    // stays locked and the counter stays at 2.
                    storePopUp.SetActive(true);

                }

            }
        }
    }

    #endregion

    #endregion
}
