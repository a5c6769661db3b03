/*
 * Buys up to three upgrades of reputation slot 2 with in-game cash, keeping its progress in
 * PlayerPrefs under "LocalHippyClick" as 0, 1, 2 and finally 3. Each purchase reads "gamescore"
 * and "reputationPrice2" as BigInteger strings, checks the player can afford the price, subtracts
 * it and refreshes the cash, level, price and benefit labels. A purchase also logs analytics, sets
 * the slot's total reputation, highlights a box in the reputation list and advances a shared event
 * counter that can open an event. The third purchase marks the slot "Completed" and unlocks slot
 * 3. While the slot is still locked, the click can only open a cash register popup.
 */
using UnityEngine;
using System.Numerics;
using System;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// HIPPIE YELLOW CLICK
	/// </summary>
	public void LocalHippyClick()
    {
        // Slot 2 must be unlocked. When it is not, control falls to the JunkieClick check at the
        // bottom, and any other JunkieClick value means the click does nothing.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
            // The stored state picks which upgrade this click buys. A state of 3 or any other
            // value matches no branch, so clicks after completion have no effect.
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {
                // Both amounts are parsed as arbitrary-size integers so large cash values compare
                // exactly. When the player cannot afford the price, the else branch opens the
                // store popup instead.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    // commonCashMission runs before any cash is deducted.
                    commonCashMission();
                    // The new balance is written back as a decimal string, the form every later
                    // Parse here expects.
                    BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", xp.ToString());
                    // A string of six characters or fewer holds a balance of at most 999999, which
                    // is formatted by CalculationBelow. Larger balances go to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    // Each "R3.earth.lvl_N" flag is persisted, so its Unity Analytics event is
                    // sent only the first time that level is reached on this device.
                    if (PlayerPrefs.GetInt("R3.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_1");
						PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
					}
					// Unlike the Unity event, the Flurry event has no one-time flag. It repeats on
					// every purchase made while the prestige level is 0 or 1.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_01");
					}

					// The price for the next level is double the one just paid, for example 1000
					// becomes 2000.
					BigInteger tab = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
                    PlayerPrefs.SetString("reputationPrice2", tab.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // The raw benefit is stored without its bonus. The bonus suffix is added only
                    // to the label below.
                    PlayerPrefs.SetString("reputationBenifit2", "200");

					//ADD PEOPLE TO CHRACTER MOVEMNET
					AllGameCharacters[2].SetActive(true);
					// The bonus shown depends on bongBarValue0: 4 shows +20 %, 3 shows +15 %, 2
					// shows +10 % and 1 shows +5 %. Any other value, including an unset key read
					// as 0, shows the benefit with no suffix.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					}
					// "completed14" makes this block run once. It records task 3 of mission 5
					// whether or not the popup is shown.
					if (PlayerPrefs.GetInt("completed14") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission5task3", 1);
                        // The popup appears only while missions 1 to 4 are done, mission 5 is not,
                        // and the mission timer buffer has run down to 0 or below.
                        if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission5task3;
                            // The coroutine is given 3 seconds before it closes the popup.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed14", 1);
                    }
                    // Every highlight box from 0 to 28 is hidden so that only slot 2's box stays
                    // visible. The array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // The total reputation is saved first and then copied into the tatalreput
                    // field, so commonlabelterrotriesvalues runs with the field already updated.
                    PlayerPrefs.SetString("tatalreput", "100");
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The scroll view's clip offset and its content position are set to matching
                    // values of y 4 and y -4.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);
                    
					
					
					// "reputationShowOnce2" makes this run once. It closes the reputation panel
					// and opens the character movement view with only entry 2 active.
					if (PlayerPrefs.GetInt("reputationShowOnce2") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[2].SetActive(true);
						AllGameCharactersChildObject[2].SetActive(false);
						PlayerPrefs.SetInt("reputationShowOnce2", 1);
					}
					// The event counter only grows once the game level reaches "eventtoshowafter".
					// Nothing in this method resets it, so once "EventToPopUp" is reached, every
					// later purchase calls commonEvent again.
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
                    // Not enough cash for the first upgrade, so the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {
                // The second upgrade follows the same afford, deduct and refresh steps as the
                // first.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    commonCashMission();
                    BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", xp.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    
                    PlayerPrefs.SetString("reputationLevel2", "2");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_2");
						PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_02");
					}

					// The price is multiplied by 25 and then divided by 10, a factor of 2.5 with
					// integer truncation. For example 2000 becomes 5000, and 2001 becomes 50025 /
					// 10 = 5002.
					BigInteger mut = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25"));
                    BigInteger mind = BigInteger.Divide(mut, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice2", mind.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // The benefit goes up to 500 and gets the same bongBarValue0 suffix rules as
                    // before.
                    PlayerPrefs.SetString("reputationBenifit2", "500");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					}

					// Slot 2's box stays the only highlighted one after the second upgrade.
					for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200");
                    // Moving the state to 2 routes the next click to the final upgrade branch.
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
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
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {
                // The final upgrade charges the 2.5x price set by the previous level.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    commonCashMission();
                    BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", xp.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "3");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_3");
						PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_03");
					}
					// The price becomes "-", which is not a number. This is safe here because the
					// state is set to 3 below, and no branch in this method parses this price
					// again.
					PlayerPrefs.SetString("reputationPrice2", "-");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    PlayerPrefs.SetString("reputationBenifit2", "Completed");

					// The benefit now contains "Completed", so every bongBarValue0 case below
					// shows "Completed" and none adds a bonus suffix.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					}

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After completion, the highlight moves to slot 3's box, which this purchase
                    // unlocks.
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500");
                    PlayerPrefs.SetInt("LocalHippyClick", 3);
                    // The state becomes 3 and slot 3's lock flag is set in the same step, so slot
                    // 2 is finished and slot 3 can be bought.
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    // Slot 3 starts at level 0 before its first purchase.
                    PlayerPrefs.SetString("reputationLevel3", "0");
                    reputationLevel[3].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel3");

                    // Parsing and re-serializing leaves slot 3's price numerically unchanged but
                    // rewrites it in canonical BigInteger form. Parse throws if the stored string
                    // is not a number.
                    BigInteger xp2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("reputationPrice3", xp2.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // Slot 3's starting benefit is "1K", and the same bongBarValue0 suffix rules
                    // decide its label.
                    PlayerPrefs.SetString("reputationBenifit3", "1K");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
					}
					// After commonReputation runs, slot 3's lock icon is hidden and its info and
					// benefit views are shown.
					commonReputation();
                    reputationLock[3].gameObject.SetActive(false);
                    reputationInfo[3].SetActive(true);
                    reputationBenifit[3].gameObject.SetActive(true);
                    // The final upgrade advances the same shared event counter as the first two.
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
                    // Not enough cash for the final upgrade, so the store popup opens.
                    storePopUp.SetActive(true);
                }
            }

        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            cashRegisterPopUp.SetActive(true);
        }
    }

	/// <summary>
	/// Hides the popup opened when a locked slot 2 is clicked, and changes no stored state.
	/// </summary>
	public void cashRegisterPopUpClose()
	{
		cashRegisterPopUp.SetActive(false);
	}

}
