/*
 * Buys the three upgrade levels of reputation slot 18 in a single click handler, keeping all
 * progress in PlayerPrefs so that it survives restarts. The stored step counter "VeteranClick"
 * picks the step. Each step checks and deducts the cash held as a decimal BigInteger string under
 * "gamescore", then raises the shown level and reprices the slot. It then rewrites the benefit
 * label with the "bongBarValue0" bonus, sets "tatalreput" and advances the counter by one. The
 * first step also handles one mission and shows the character once. The last step unlocks slot 19.
 * Every step ends by feeding the shared event counter that can call commonEvent.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;
using UnityEngine.Networking;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.EventSystems;
using Prime31;

public partial class GameManager : MonoBehaviour
{
        /// <summary>
        /// Runs only while "reputationlock18" is 1. The counter "VeteranClick" then moves 0 to 1 to
        /// 2 to 3, one step per successful purchase, and at 3 no branch matches, so the click does
        /// nothing. A failed purchase opens storePopUp and changes no stored value.
        /// </summary>
        public void VeteranClick()
        {
            if (PlayerPrefs.GetInt("reputationlock18") == 1)
            {
                // Step 0 buys level 1. It is the only step that activates the character, scrolls
                // the list and may complete a mission.
                if (PlayerPrefs.GetInt("VeteranClick") == 0)
                {
                // BigInteger.Parse throws on a non-numeric string, so both keys must hold plain
                // digits here; an equal balance is enough to buy.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // commonCashMission is called before the balance is reduced, so it runs while
                    // the old "gamescore" is still stored.
                    commonCashMission();
                    // The difference cannot go below zero, because the comparison above already
                    // guaranteed gamescore >= price.
                    System.Numerics.BigInteger a = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    // A string of at most six digits is a value under 1,000,000; for example,
                    // 999999 goes to CalculationBelow and 1000000 goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //main Work
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    // The label reads the level back from PlayerPrefs instead of using the
                    // literal, so the text always matches the stored value.
                    reputationLevel[18].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel18");
                    // The flag key has the same name as the event, so each level's Unity Analytics
                    // event is sent at most once per install.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }
                        // This Flurry event has no once-flag, so it fires on every purchase made
                        // while "prestigelevel" is 1 or lower.
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation19_01");
                        }
                        // The next price is twice the price just paid; for example, 1000 becomes
                        // 2000.
                        BigInteger a1 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2);
                        PlayerPrefs.SetString("reputationPrice18", a1.ToString());
                        // The price label always goes through Calculations, whatever the number of
                        // digits, unlike the cash label above.
                        reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                        // The benefit string set here is the raw text that the percentage suffix
                        // below is added to.
                        PlayerPrefs.SetString("reputationBenifit18", "2ab");
                        // Only step 0 activates the slot-18 character object; the later steps
                        // expect it to be active already.
                        AllGameCharacters[18].SetActive(true);
                        // The bonus suffix follows "bongBarValue0": 4 adds " + 20 % ", 3 adds 15,
                        // 2 adds 10, 1 adds 5, and any other value shows the plain benefit. The
                        // same ladder repeats in every step and again for slot 19.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            // The value was set to "2ab" just above, so this test is false in this
                            // step and the suffix branch is taken.
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % ";
                            }
                        }
                        else
                        {
                            // Reached for a "bongBarValue0" of 0, of 5 or more, or negative, and
                            // then no bonus text is added.
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }
                        // "completed71" makes this mission block run at most once, even if this
                        // step could be reached again.
                        if (PlayerPrefs.GetInt("completed71") == 0)
                        {
                            // Task 3 of mission 24 is marked done whether or not the popup below
                            // appears.
                            PlayerPrefs.SetInt("completedmission24task3", 1);

                            // The popup appears only if mission 24 is still open, missions 1 to 23
                            // are all completed and "missionNexttimerbuffer" has dropped to 0 or
                            // below.
                            if ((PlayerPrefs.GetInt("completedmission24") == 0) &&
                                (PlayerPrefs.GetInt("completedmission23") == 1) 
                                && (PlayerPrefs.GetInt("completedmission22") == 1) 
                                && (PlayerPrefs.GetInt("completedmission21") == 1) 
                                && (PlayerPrefs.GetInt("completedmission20") == 1) 
                                && (PlayerPrefs.GetInt("completedmission19") == 1) 
                                && (PlayerPrefs.GetInt("completedmission18") == 1) 
                                && (PlayerPrefs.GetInt("completedmission17") == 1) 
                                && (PlayerPrefs.GetInt("completedmission16") == 1) 
                                && (PlayerPrefs.GetInt("completedmission15") == 1) 
                                && (PlayerPrefs.GetInt("completedmission14") == 1) 
                                && (PlayerPrefs.GetInt("completedmission13") == 1) 
                                && (PlayerPrefs.GetInt("completedmission12") == 1) 
                                && (PlayerPrefs.GetInt("completedmission11") == 1) 
                                && (PlayerPrefs.GetInt("completedmission10") == 1) 
                                && (PlayerPrefs.GetInt("completedmission9") == 1) 
                                && (PlayerPrefs.GetInt("completedmission8") == 1) 
                                && (PlayerPrefs.GetInt("completedmission7") == 1) 
                                && (PlayerPrefs.GetInt("completedmission6") == 1) 
                                && (PlayerPrefs.GetInt("completedmission5") == 1) 
                                && (PlayerPrefs.GetInt("completedmission4") == 1) 
                                && (PlayerPrefs.GetInt("completedmission3") == 1) 
                                && (PlayerPrefs.GetInt("completedmission2") == 1) 
                                && (PlayerPrefs.GetInt("completedmission1") == 1) 
                                && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                )
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = mission24task3;
                                // The coroutine missionPopupClose is started with 3.0f, so the
                                // popup gets a delay before the close runs.
                                StartCoroutine(missionPopupClose(3.0f));
                            }
                            // The flag is set after the check, so a popup skipped because an
                            // earlier mission was open is not retried on a later click.
                            PlayerPrefs.SetInt("completed71", 1);
                        }

                        // The loop clears the highlight on all 29 slots, indexes 0 to 28, so
                        // exactly one highlight is left on. The array must hold at least 29
                        // entries, or it throws.
                        for (int numm = 0; numm < 29; numm++)
                        {
                            reputationTransperntBox[numm].gameObject.SetActive(false);
                        }
                        // After level 1 the highlight stays on slot 18, because the slot can still
                        // be upgraded.
                        reputationTransperntBox[18].gameObject.SetActive(true);

                        
                        // "tatalreput" is written as a fixed decimal string for each step (1, 2
                        // and 5 followed by eighteen zeros), not added to the old total.
                        PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                        // The counter moves forward only after a successful purchase, so the next
                        // click takes the level-2 branch.
                        PlayerPrefs.SetInt("VeteranClick", 1);
                        // The field is refreshed from PlayerPrefs before
                        // commonlabelterrotriesvalues runs, so that call sees the new total.
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        commonlabelterrotriesvalues();

                        // The clip offset and the local position get opposite values (1709.5 and
                        // -1709.5), so the two stay in step when the list is moved.
                        mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0.0f, 1709.5f);
                        mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0.0f, (-1709.5f), 0.0f);
                        // "reputationShowOnce18" makes the character movement show run only on the
                        // first purchase of this slot.
                        if (PlayerPrefs.GetInt("reputationShowOnce18") == 0)
                        {
                            // The reputation view is closed before charactermovement is shown.
                            ReputationClose();
                            charactermovement.SetActive(true);
                            // Every movement entry is turned off first, so only entry 18 ends up
                            // visible.
                            for (int i = 0; i < charactermovementEach.Length; i++)
                            {
                                charactermovementEach[i].SetActive(false);
                            }
                                charactermovementEach[18].SetActive(true);
                                // The child object of character 18 is hidden while its movement
                                // entry is shown.
                                AllGameCharactersChildObject[18].SetActive(false);
                                PlayerPrefs.SetInt("reputationShowOnce18", 1);
                      
                        }
                        // Event counting starts only once "gamelevel" reaches "eventtoshowafter".
                        // Each purchase adds one to "eventCount", and commonEvent runs whenever
                        // the count is at or above "EventToPopUp". The count is not reset here.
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
                        // Not enough cash: the store popup opens, and nothing is deducted or
                        // advanced.
                        storePopUp.SetActive(true);
                    }
                }
                else if (PlayerPrefs.GetInt("VeteranClick") == 1)
                {
                // Step 1 buys level 2 at the price that step 0 left stored.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger a = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //main work
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel18");
                    // The level-2 analytics event uses its own once-flag, separate from the
                    // level-1 flag.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {

                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation19_02");
                        }

                        // The price is multiplied by 25 and then divided by 10, which makes it 2.5
                        // times as large in whole numbers. BigInteger division truncates, so 3
                        // becomes 75 / 10 = 7; a price doubled at step 0, such as 2000, becomes
                        // exactly 5000.
                        BigInteger a1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), System.Numerics.BigInteger.Parse("25"));
                        BigInteger a2 = System.Numerics.BigInteger.Divide(a1, System.Numerics.BigInteger.Parse("10"));

                        PlayerPrefs.SetString("reputationPrice18", a2.ToString());
                        reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                        // "5ab" replaces the level-1 benefit; the bonus ladder below adds the same
                        // suffixes as in step 0.
                        PlayerPrefs.SetString("reputationBenifit18", "5ab");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }

                        // The highlight stays on slot 18, because one more level can be bought.
                        for (int numm = 0; numm < 29; numm++)
                        {
                            reputationTransperntBox[numm].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[18].gameObject.SetActive(true);

                       
                        // The total is set to the fixed level-2 value, 2 followed by eighteen
                        // zeros.
                        PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                        PlayerPrefs.SetInt("VeteranClick", 2);
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        commonlabelterrotriesvalues();
                        // Level 2 feeds the same event counter, again with no reset of
                        // "eventCount".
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
                        // As in step 0, a short balance only opens the store.
                        storePopUp.SetActive(true);
                    }
                }
                else if (PlayerPrefs.GetInt("VeteranClick") == 2)
                {
                // Step 2 buys the last level, closes out slot 18 and unlocks slot 19.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger a = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")));
                    PlayerPrefs.SetString("gamescore", a.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //mainwork
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation19_03");
                        }
                        // The price becomes "-", which BigInteger.Parse cannot read. It is never
                        // parsed again, because the counter moves to 3 below and no branch handles
                        // 3.
                        PlayerPrefs.SetString("reputationPrice18", "-");
                        reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                        // Since the benefit is now "Completed", every branch of the ladder below
                        // shows "Completed", whatever "bongBarValue0" holds.
                        PlayerPrefs.SetString("reputationBenifit18", "Completed");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                            {
                                reputationBenifit[18].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }

                        // All 29 highlights are cleared again, and this time the highlight moves
                        // to slot 19, the next slot to buy.
                        for (int numm = 0; numm < 29; numm++)
                        {
                            reputationTransperntBox[numm].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[19].gameObject.SetActive(true);

                      
                        // The final total for this slot is 5 followed by eighteen zeros.
                        PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                        // A counter of 3 ends the purchases, because VeteranClick only handles 0,
                        // 1 and 2.
                        PlayerPrefs.SetInt("VeteranClick", 3);
                        // Setting "reputationlock19" to 1 unlocks the next slot.
                        PlayerPrefs.SetInt("reputationlock19", 1);
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        commonlabelterrotriesvalues();

                        // Slot 19 starts at level 0.
                        PlayerPrefs.SetString("reputationLevel19", "0");
                        reputationLevel[19].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel19");
                        // Parsing and writing back "reputationPrice19" keeps its value but stores
                        // it in BigInteger's own format; for example, "007" becomes "7". It throws
                        // if the stored text is not a number.
                        BigInteger a1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                        PlayerPrefs.SetString("reputationPrice19", a1.ToString());
                        reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                        // "10ab" is the first benefit of slot 19, shown with the same bonus ladder
                        // as slot 18.
                        PlayerPrefs.SetString("reputationBenifit19", "10ab");
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                            {
                                reputationBenifit[19].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                            {
                                reputationBenifit[19].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                            {
                                reputationBenifit[19].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                            {
                                reputationBenifit[19].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                            }
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                        }
                        // The lock on slot 19 is hidden and its info and benefit are shown, so the
                        // slot appears ready to buy.
                        reputationLock[19].gameObject.SetActive(false);
                        reputationInfo[19].SetActive(true);
                        reputationBenifit[19].gameObject.SetActive(true);
                        // The final purchase also counts toward the event popup.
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
                        // The last level also needs the full price; otherwise only the store
                        // opens.
                        storePopUp.SetActive(true);
                    }
                }
            }
        }

}
