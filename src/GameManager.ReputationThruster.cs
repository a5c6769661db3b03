/*
 * Handles buying the upgrade in reputation slot 5 through three paid levels, with all progress
 * kept in PlayerPrefs. ThrusterClick reads the stored stage under "ThrusterClick" (0, 1 or 2). If
 * the stored "gamescore" covers "reputationPrice5", it deducts the price, redraws the score label,
 * and advances the slot's level, price and benefit text, then moves the stage on by one. If the
 * balance is short, it opens the store popup instead. The third purchase marks slot 5 as completed
 * and unlocks slot 6 with its starting level, price and benefit. Every successful purchase also
 * logs analytics, calls commonlabelterrotriesvalues and feeds the shared event counter that can
 * trigger commonEvent.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.Networking;
using System.Text;

public partial class GameManager : MonoBehaviour
{
	
    /// <summary>
    /// Runs one purchase step per call and only acts while "reputationlock5" is 1.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts at stage 0 and the
    /// slot stays inert until something stores the lock as 1. Once the stage reaches 3, or holds
    /// any value other than 0, 1 or 2, no branch matches and a click does nothing.
    /// </summary>
    public void ThrusterClick()
    {
         
           if(PlayerPrefs.GetInt("reputationlock5") == 1)
            {
               
                   // Stage 0 buys level 1. The stage key is only ever advanced, by exactly one,
                   // and only after a successful purchase, so each branch runs at most once per
                   // stage value.
                   if(PlayerPrefs.GetInt("ThrusterClick") == 0)
                    {
                        // Both keys must hold decimal integer strings, because BigInteger.Parse
                        // throws on anything else. BigInteger is used so the score and prices can
                        // grow past the range of long without overflow.
                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                        {
                            // Called only when the purchase is affordable, before the score is
                            // reduced.
                            commonCashMission();
                            // The affordability check just above guarantees the result is zero or
                            // more. For example, a score of 1500 against a price of 1000 leaves
                            // 500.
                            BigInteger GameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")));

                            PlayerPrefs.SetString("gamescore", GameScore.ToString());
                            // The length of the decimal string picks the formatter. Up to six
                            // digits (below 1,000,000) goes to CalculationBelow, so "999999" uses
                            // it, while "1000000" has seven characters and goes to Calculations.
                            if (PlayerPrefs.GetString("gamescore").Length<= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                           
                            // The level is stored as a string and shown with a "LEVEL " prefix.
                            // Slot 5 uses index 5 of every per-slot UI array.
                            PlayerPrefs.SetString("reputationLevel5", "1");
                            reputationLevel[5].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel5");
                        
							// The "R6.earth.lvl_1" flag makes the Unity Analytics event fire only
							// once per save, even if the stage is later reset and level 1 is
							// bought again.
							if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
                                {
                                    Analytics.CustomEvent("R6.earth.lvl_1");
                                    PlayerPrefs.SetInt("R6.earth.lvl_1", 1);
                                }


								// The Flurry event has no once-only flag. It is logged whenever
								// this level is bought while "prestigelevel" is 1 or lower, and a
								// missing key reads as 0, which also qualifies.
								if (PlayerPrefs.GetInt("prestigelevel") <= 1)
            {
                                FlurryAnalytics.logEvent("reputation06_01");

            }


                            // The next price is the current one doubled, so 1000 becomes 2000. The
                            // label always uses Calculations here, whatever the length.
                            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
                            PlayerPrefs.SetString("reputationPrice5", newPrice.ToString());
                            reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                            // The benefit string is stored as it stands and shown below with a
                            // percentage suffix.
                            PlayerPrefs.SetString("reputationBenifit5", "20OK");
                            // Reveals the character for slot 5 and the background at index 1 on
                            // the first purchase. The later stages do not touch these objects.
                            AllGameCharacters[5].SetActive(true);
                           BGS[1].SetActive(true);

                            // "bongBarValue0" values 1 to 4 append +5 %, +10 %, +15 % or +20 % to
                            // the shown benefit, and any other value, including a missing key (0),
                            // shows the bare text. Because the benefit was just set to a string
                            // without "Completed", the "Completed" check in each branch is false
                            // at this stage.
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

							// "completed25" makes sure mission 9 task 2 is credited only once. The
							// task flag is set whether or not the popup appears.
							if (PlayerPrefs.GetInt("completed25") == 0)
                     		   {
                          	          PlayerPrefs.SetInt("completedmission9task2", 1);
                                      // The popup appears only when mission 9 is still open,
                                      // missions 1 through 8 are all complete and
                                      // "missionNexttimerbuffer" has run down to 0 or below. If
                                      // any earlier mission is open, the task is still recorded
                                      // silently.
                                      if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 &&
                                      PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                       {
                      
                        missionPopup.SetActive(true);

                        missionPopupLabel.text = mission9task2;

                        // The coroutine is given 3 seconds, after which missionPopupClose is
                        // expected to hide the popup again.
                        StartCoroutine(missionPopupClose(3f));

                                        }
                                        // Set outside the popup check, so even a purchase that
                                        // showed no popup never re-enters this block.
                                        PlayerPrefs.SetInt("completed25", 1);
            }
                            
                            // Hides all 29 highlight boxes, indices 0 to 28, so the array must
                            // hold at least 29 entries. Box 5 is then re-shown, leaving only the
                            // slot just bought highlighted.
                            for (int i = 0; i < 29; i++)
                            {
                               reputationTransperntBox[i].gameObject.SetActive(false);
                            }
                            reputationTransperntBox[5].gameObject.SetActive(true);
                            // The total is written to PlayerPrefs, and the field is copied from it
                            // before commonlabelterrotriesvalues runs, so both sources hold
                            // "100000" by the time that call happens.
                            PlayerPrefs.SetString("tatalreput", "100000");
                            // Advancing the stage here, after all slot-5 values are written, makes
                            // the next click take the level-2 branch.
                            PlayerPrefs.SetInt("ThrusterClick", 1);
                            tatalreput = PlayerPrefs.GetString("tatalreput");
                            

							commonlabelterrotriesvalues();

                           // Scrolls the main list to a fixed point. The clip offset is set to
                           // +429.4 and the content is placed at -429.4, so both are moved by the
                           // same amount in opposite directions and stay matched.
                           mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 429.4f);
                           mainScrollViewSetValues.transform.localPosition = new Vector3(0, -429.4f, 0);

							// Runs only on the first level-1 purchase, guarded by
							// "reputationShowOnce5". It closes the reputation panel and shows the
							// character movement view with only entry 5 visible, then hides child
							// object 5 of that character.
							if (PlayerPrefs.GetInt("reputationShowOnce5") == 0)
							{

							   ReputationClose();
							   charactermovement.SetActive(true);

							    // Every movement entry is hidden first, so exactly one (index 5)
							    // remains active.
							    for (int i = 0; i < charactermovementEach.Length; i++)
							     {
								   charactermovementEach[i].SetActive(false);
							     }

							   charactermovementEach[5].SetActive(true);
							   AllGameCharactersChildObject[5].SetActive(false);
							    PlayerPrefs.SetInt("reputationShowOnce5", 1);
							}
                            


							// Counting starts only once "gamelevel" reaches "eventtoshowafter".
							// Each qualifying purchase adds one, and commonEvent runs when the
							// count reaches "EventToPopUp". This method never resets the count
							// itself.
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
                         // The balance is below the price: nothing is deducted, the stage stays
                         // the same, and the store popup opens.
                         storePopUp.SetActive(true);
                    }
           }
                        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
                        {
                        // Stage 1 buys level 2 with the same deduction and score-label steps as
                        // stage 0.
                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                        {
                            commonCashMission();
                            BigInteger GameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")));

                            PlayerPrefs.SetString("gamescore", GameScore.ToString());
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            
                            PlayerPrefs.SetString("reputationLevel5", "2");
                            reputationLevel[5].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel5");
                       		// This level has its own once-only flag, "R6.earth.lvl_2", separate
                       		// from the level-1 flag.
                       		if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
                                {
                                    Analytics.CustomEvent("R6.earth.lvl_2");
                                    PlayerPrefs.SetInt("R6.earth.lvl_2", 1);
                                }


								if (PlayerPrefs.GetInt("prestigelevel") <= 1)
            {
                                FlurryAnalytics.logEvent("reputation06_02");

            }


                            // The next price is the current price times 25, divided by 10 in
                            // integer division, which is a 2.5x rise rounded down. For example,
                            // 2000 becomes 5000, and 3 becomes 75 / 10 = 7.
                            BigInteger AddPriceBigInt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
                            BigInteger AddPrice = BigInteger.Divide(AddPriceBigInt, BigInteger.Parse("10"));
                            PlayerPrefs.SetString("reputationPrice5", AddPrice.ToString());
                            reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                            // As at stage 0, this benefit text has no "Completed", so a suffix is
                            // added when "bongBarValue0" is 1 to 4.
                            PlayerPrefs.SetString("reputationBenifit5", "500K");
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
                            // Same highlight reset as stage 0, leaving box 5 as the only one
                            // shown.
                            for (int i = 0; i < 29; i++)
                            {
                                reputationTransperntBox[i].gameObject.SetActive(false);
                            }
                            reputationTransperntBox[5].gameObject.SetActive(true);
                            // Both PlayerPrefs and the field hold "200000" before the territory
                            // labels are refreshed.
                            PlayerPrefs.SetString("tatalreput", "200000");
                            PlayerPrefs.SetInt("ThrusterClick", 2);
                            tatalreput = PlayerPrefs.GetString("tatalreput");

							// Unlike stage 0, this branch does not move the scroll view or show
							// the character movement view.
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

                    else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
                        {
                        // Stage 2 buys the final level 3, completes slot 5 and unlocks slot 6.
                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                        {


                            commonCashMission();
                            BigInteger GameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")));

                            PlayerPrefs.SetString("gamescore", GameScore.ToString());
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            
                            PlayerPrefs.SetString("reputationLevel5", "3");
                            reputationLevel[5].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel5");
                            if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
                                {
                                    Analytics.CustomEvent("R6.earth.lvl_3");
                                    PlayerPrefs.SetInt("R6.earth.lvl_3", 1);
                                }

								if (PlayerPrefs.GetInt("prestigelevel") <= 1)
            {
                                FlurryAnalytics.logEvent("reputation06_03");

            }

                            // Price "-" is only a display value. The stage moves to 3 below and no
                            // branch handles 3, so this method never parses the "-" string.
                            PlayerPrefs.SetString("reputationPrice5", "-");
                            reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                            // Once the benefit is "Completed", every "bongBarValue0" branch below
                            // shows plain "Completed" with no percentage suffix.
                            PlayerPrefs.SetString("reputationBenifit5", "Completed");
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
                            for (int i = 0; i < 29; i++)
                            {
                                reputationTransperntBox[i].gameObject.SetActive(false);
                            }
                            // The highlight moves from box 5 to box 6, the slot being unlocked.
                            reputationTransperntBox[6].gameObject.SetActive(true);
                            PlayerPrefs.SetString("tatalreput", "500000");
                            // Stage 3 ends the upgrade path: later clicks match no branch and do
                            // nothing.
                            PlayerPrefs.SetInt("ThrusterClick", 3);
                            // Stores slot 6 as unlocked, using the same kind of lock key that
                            // gates this method for slot 5.
                            PlayerPrefs.SetInt("reputationlock6", 1);

							tatalreput = PlayerPrefs.GetString("tatalreput");

							commonlabelterrotriesvalues();


							// Slot 6 starts at level 0, meaning unlocked but not yet bought.
							PlayerPrefs.SetString("reputationLevel6", "0");
                                    reputationLevel[6].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel6");

                                    // "reputationPrice6" must already hold an integer string.
                                    // Parsing and re-storing it rewrites the value in BigInteger's
                                    // own form, so "+0500" would be stored back as "500", while
                                    // the amount stays the same.
                                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                                    PlayerPrefs.SetString("reputationPrice6", nextPrice.ToString());
                                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                                    // The "1M" text never contains "Completed", so the suffix rule
                                    // below always adds a percentage when "bongBarValue0" is 1 to
                                    // 4.
                                    PlayerPrefs.SetString("reputationBenifit6", "1M");

                                    // The same suffix mapping as slot 5, applied to slot 6's
                                    // benefit label.
                                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                                    {
                                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                                        {
                                            reputationBenifit[6].text = "Completed";
                                        }
                                        else
                                        {
                                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                                        }

                                    }
                                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                                    {
                                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                                        {
                                            reputationBenifit[6].text = "Completed";
                                        }
                                        else
                                        {
                                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                                        }

                                    }
                                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                                    {
                                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                                        {
                                            reputationBenifit[6].text = "Completed";
                                        }
                                        else
                                        {
                                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                                        }

                                    }
                                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                                    {
                                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                                        {
                                            reputationBenifit[6].text = "Completed";
                                        }
                                        else
                                        {
                                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                                        }

                                    }
                                    else
                                    {
                                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                                    }
                                           // Called after all of slot 6's values have been stored
                                           // and drawn.
                                           commonReputation();

                                            // Hides slot 6's lock overlay and shows its info panel
                                            // and benefit label, so the slot is shown as available
                                            // in the same click that unlocked it.
                                            reputationLock[6].gameObject.SetActive(false);
                                            reputationInfo[6].SetActive(true);
                                            reputationBenifit[6].gameObject.SetActive(true);

							// The same event counter as the earlier stages, so reaching level 3
							// counts as one more qualifying purchase.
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
                        // Same shortfall handling as the other stages: the stage stays at 2 and
                        // the store popup opens.
                        storePopUp.SetActive(true);
                    }
                }

                
            }
    }
}
