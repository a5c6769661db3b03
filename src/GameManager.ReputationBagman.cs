/*
 * Handles each tap on reputation row 9 and moves it through three paid levels, tracked by the
 * PlayerPrefs integer BagmanClick: 0 buys level 1, 1 buys level 2, and 2 buys level 3 and unlocks
 * row 10. Each step parses gamescore and reputationPrice9 as BigInteger strings. If the score is
 * short it opens the store popup; otherwise it subtracts the price, saves the new score and
 * refreshes the score label. It then rewrites the row's price, benefit text and highlight box,
 * saves a fixed tatalreput total and calls commonlabelterrotriesvalues. All progress lives in
 * PlayerPrefs, so each tap acts on what the previous tap saved, even across restarts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{







    /// <summary>
    /// Nothing happens unless reputationlock9 is 1. Once BagmanClick reaches 3, or holds any value
    /// other than 0, 1 or 2, no branch matches and taps are ignored, so the row can never go past
    /// level 3.
    /// </summary>
    public void BagmanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // Branch for BagmanClick 0, the first purchase. Only this branch reveals the
            // character, grants the mission credit and scrolls the list.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // Both values are decimal strings parsed as BigInteger, so numbers of any length
                // compare exactly. If the score is below the price, the else branch only opens the
                // store popup and saves nothing.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // commonCashMission is called before the score is reduced, so it runs while
                    // the balance from before this purchase is still saved.
                    commonCashMission();
                    // The score is parsed again rather than reused. The difference cannot go
                    // negative because the check above ensured score >= price. For example, a
                    // score of 3000000000 and a price of 1000000000 leave 2000000000.
                    System.Numerics.BigInteger howmuchx2b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    howmuchx2b -= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", howmuchx2b.ToString());

                    // The formatter depends on string length: up to six characters (values below
                    // 1000000) go to CalculationBelow, and longer strings go to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and copied into the row label, giving "LEVEL
                    // 1".
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
                    // The R10.earth.lvl_1 flag is set right after the Unity Analytics event is
                    // sent, so the event fires only while the flag is still 0.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }
                    // The Flurry event has no once-only flag. It is logged on every level-1
                    // purchase while prestigelevel is 0 or 1.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation10_01");
                    }
                    // The next price is double the price just paid; for example, 1000000000
                    // becomes 2000000000. Its label always goes through Calculations, whatever its
                    // length.
                    System.Numerics.BigInteger priceNextStep = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", priceNextStep.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // This is the benefit for level 1. The suffix added below depends on
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");

                    // Buying level 1 turns on character 9 and background 2.
                    AllGameCharacters[9].SetActive(true);
                    BGS[2].SetActive(true);

                    // A bongBarValue0 of 4, 3, 2 or 1 appends a 20, 15, 10 or 5 percent suffix, as
                    // in "2B + 20 % ". Any other value shows the bare benefit. The Completed test
                    // in each arm only matters when the saved benefit is Completed, which the
                    // level-3 branch sets.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    // The completed32 flag makes the mission 11 task 3 credit run only once. It is
                    // set whether or not the popup below appears.
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {

                        PlayerPrefs.SetInt("completedmission11task3", 1);

                        // The popup shows only when missions 1 through 10 are done, mission 11 is
                        // not, and missionNexttimerbuffer is at or below zero. Otherwise the task
                        // is credited with no popup.
                        if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission11task3;
                            // The missionPopupClose coroutine is started with the argument 3 to
                            // take the popup down later, so this method does not wait for it.
                            StartCoroutine(missionPopupClose(3));
                        }

                        PlayerPrefs.SetInt("completed32", 1);
                    }

                    // Hides highlight boxes 0 through 28, then shows only box 9, so exactly one
                    // row stays marked. The array must hold at least 29 entries for this loop.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);


                    // The reputation total is a fixed string for each level (1000000000 here, then
                    // 2000000000 and 5000000000), not a sum of earlier values. Setting BagmanClick
                    // to 1 sends the next tap to the level-2 branch.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    PlayerPrefs.SetInt("BagmanClick", 1);

                    // The field is loaded from the value just saved before
                    // commonlabelterrotriesvalues is called, so the field and the saved string
                    // match.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Jumps the main list to a fixed position. The clip offset and the content
                    // position use the same 856.7 with opposite signs, which keeps the clipped
                    // area and the content lined up.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 856.7f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -856.7f, 0f);

                    // A one-time showcase guarded by reputationShowOnce9. It closes the reputation
                    // panel, turns on the character-movement object with only entry 9 active, and
                    // hides character 9's child object meanwhile.
                    if (PlayerPrefs.GetInt("reputationShowOnce9") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[9].SetActive(true);
                        AllGameCharactersChildObject[9].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce9", 1);
                    }
                    // eventCount only grows once gamelevel reaches eventtoshowafter. commonEvent
                    // is called whenever the count is at or above EventToPopUp, and the count is
                    // not reset here.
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
                    // When funds are short, BagmanClick is left unchanged, so the next tap tries
                    // the same step again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger howmuchx2b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    howmuchx2b -= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", howmuchx2b.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 9 now reads "LEVEL 2". The once-only Unity event and the
                    // prestige-limited Flurry event follow the same rules as in level 1.
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation10_02");
                    }
                    // The next price is 2.5 times the current one: multiply by 25, then
                    // integer-divide by 10, dropping any fraction. For example, 2000000000 becomes
                    // 5000000000, and 1001 would become 2502.
                    System.Numerics.BigInteger gl = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger la = System.Numerics.BigInteger.Divide(gl, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", la.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // This is the level-2 benefit. The suffix follows the same bongBarValue0 rules
                    // as level 1.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    // The highlight stays on box 9 because row 9 still has a level left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);

                    // Saves the fixed level-2 total. BagmanClick 2 sends the next tap to the final
                    // branch.
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    PlayerPrefs.SetInt("BagmanClick", 2);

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
                    // As in the other branches, a short balance opens the store popup and leaves
                    // every saved value untouched.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger howmuchx3B = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    howmuchx3B -= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", howmuchx3B.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation10_03");
                    }
                    // The price becomes "-", which is not a number. BagmanClick becomes 3 below,
                    // so no branch parses this price again.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");

                    // With the benefit set to Completed, every bongBarValue0 arm below, the else
                    // arm included, shows just "Completed".
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from box 9 to box 10, the newly unlocked row.
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // reputationlock10 set to 1 is the unlock flag for the next row, the same kind
                    // of flag this method checks as reputationlock9 at the top.
                    PlayerPrefs.SetInt("reputationlock10", 1);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Row 10 starts at level 0, shown as "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");

                    // Parses reputationPrice10 and writes it back with the same value. The
                    // BigInteger round trip stores it in plain form, for example with leading
                    // zeros removed, and Parse throws if the saved text is not an integer.
                    System.Numerics.BigInteger ReputationPriceSet = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", ReputationPriceSet.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // Row 10 starts with a 10B benefit, and its suffix follows the same
                    // bongBarValue0 rules as row 9.
                    PlayerPrefs.SetString("reputationBenifit10", "10B");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // Hides row 10's lock overlay and shows its info and benefit widgets, so the
                    // row is ready for its own first purchase.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationInfo[10].SetActive(true);
                    reputationBenifit[10].gameObject.SetActive(true);
                    // The event counter advances on this purchase too, using the same threshold
                    // checks as the earlier branches.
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
                    // A short balance on the final step opens the store popup, leaves row 10
                    // locked and keeps BagmanClick at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
