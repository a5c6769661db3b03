/*
 * Runs a four-state purchase flow for reputation slot 10, with the stored int "SchwagDealerClick"
 * as the state (0, 1, 2, 3). Each click on the unlocked slot compares the saved "gamescore" with
 * "reputationPrice10". If the score covers the price, it deducts the price, raises the level, sets
 * the next price and the benefit text, and moves the state forward. If it does not, it opens the
 * store popup. The third purchase finishes slot 10 and opens slot 11. All progress lives in
 * PlayerPrefs as strings or ints, and UI labels are re-read from those keys right after each
 * write.
 */
using Prime31;
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{



















	/// <summary>
	/// Click handler for slot 10. Which branch runs depends only on the current "SchwagDealerClick"
	/// value, so calls do not need to follow any order beyond that saved state.
	/// </summary>
	public void SchwagDealerClick()
	{
		// The click does nothing until the slot's lock flag is exactly 1.
		if (PlayerPrefs.GetInt("reputationlock10") != 1)
		{
			return;
		}
		// State 0 is the first purchase. It takes the slot from nothing to level 1.
		if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
		{
			// Both values are stored as decimal strings and compared as BigInteger, so prices
			// beyond the long range still work. For example, a score of "15000000000" against a
			// price of "10000000000" passes this check.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
			{
				// Runs only on a successful purchase, and before the deduction.
				commonCashMission();
				// The check above guarantees the result is zero or more. For example, 15000000000
				// minus 10000000000 stores "5000000000".
				BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
				PlayerPrefs.SetString("gamescore", remainingScore.ToString());
				// The formatter is chosen by digit count. Six characters or fewer (up to 999999)
				// go to CalculationBelow, and longer strings go to Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// The level is stored as a string and shown with a "LEVEL " prefix.
				PlayerPrefs.SetString("reputationLevel10", "1");
				reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");
				// The built-in analytics event fires once per level because of its own PlayerPrefs
				// flag. The Flurry event below has no such flag and depends only on prestigelevel
				// being 1 or lower.
				if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
				{
					Analytics.CustomEvent("R11.earth.lvl_1");
					PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
				}
				if (PlayerPrefs.GetInt("prestigelevel") <= 1)
				{
					FlurryAnalytics.logEvent("reputation11_01");
				}
				// The next price is double the amount just paid. For example, 10000000000 becomes
				// 20000000000.
				BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
				PlayerPrefs.SetString("reputationPrice10", nextPrice.ToString());
				reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
				// Makes character 10 visible as soon as the first purchase succeeds.
				PlayerPrefs.SetString("reputationBenifit10", "20B");
				AllGameCharacters[10].SetActive(true);
				// bongBarValue0 values 1 to 4 add 5, 10, 15 or 20 percent to the benefit text, and
				// any other value shows the plain benefit. The benefit was just set to "20B", so
				// the "Completed" test is false here and the label reads "20B + 15 % " when the
				// value is 3.
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 20 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 15 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 10 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 5 + " % ";
					}
				}
				else
				{
					reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
				}
				// "completed35" makes this mission step run once. The task flag is set even when
				// the popup below does not appear.
				if (PlayerPrefs.GetInt("completed35") == 0)
				{
					PlayerPrefs.SetInt("completedmission12task3", 1);
					// The popup appears only when missions 1 to 11 are complete, mission 12 is
					// not, and the mission timer buffer has run out. It closes after 3 seconds.
					if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = mission12task3;
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed35", 1);
				}
				// Hides all 29 highlight boxes, so the array must hold at least 29 entries, then
				// shows only box 10.
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(value: false);
				}
				reputationTransperntBox[10].gameObject.SetActive(value: true);
				// The new total is saved first and copied into the field before
				// commonlabelterrotriesvalues runs, so that call sees the updated value.
				PlayerPrefs.SetString("tatalreput", "10000000000");
				PlayerPrefs.SetInt("SchwagDealerClick", 1);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();
				// Clip offset and local position move by the same 856.7 in opposite directions,
				// which keeps the scrolled content aligned. This happens only on the first
				// purchase.
				mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 856.7f);
				mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -856.7f, 0f);
				// Guarded by its own once-flag. It closes the reputation panel, turns on
				// charactermovement with only entry 10 active, and hides the child object of
				// character 10.
				if (PlayerPrefs.GetInt("reputationShowOnce10") == 0)
				{
					ReputationClose();
					charactermovement.SetActive(value: true);
					for (int j = 0; j < charactermovementEach.Length; j++)
					{
						charactermovementEach[j].SetActive(value: false);
					}
					charactermovementEach[10].SetActive(value: true);
					AllGameCharactersChildObject[10].SetActive(value: false);
					PlayerPrefs.SetInt("reputationShowOnce10", 1);
				}
				// The event counter grows only once gamelevel reaches eventtoshowafter. This
				// method never resets it, so commonEvent runs on every purchase after the
				// threshold.
				if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
				{
					PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
					if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
					{
						commonEvent();
					}
				}
				return;
			}
			// Not enough score: the store popup opens and the state stays the same.
			storePopUp.SetActive(value: true);
		}
		else
		{
			// State 2 is handled in this nested block and returns early. State 1 falls through to
			// the code after it.
			if (PlayerPrefs.GetInt("SchwagDealerClick") != 1)
			{
				// State 3, or any other value, ends here. The "-" price saved at state 3 is
				// therefore never parsed.
				if (PlayerPrefs.GetInt("SchwagDealerClick") != 2)
				{
					return;
				}
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
				{
					commonCashMission();
					BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("gamescore", remainingScore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// State 2 to 3 is the final purchase. It jumps the level straight to "3".
					PlayerPrefs.SetString("reputationLevel10", "3");
					reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");
					if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R11.earth.lvl_3");
						PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation11_03");
					}
					// The price becomes "-", which BigInteger.Parse would reject, so the early
					// return for state 3 has to stay in place.
					PlayerPrefs.SetString("reputationPrice10", "-");
					reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
					// With the benefit set to "Completed", every bongBarValue0 branch below shows
					// just "Completed".
					PlayerPrefs.SetString("reputationBenifit10", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 20 + " % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 15 + " % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 10 + " % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 5 + " % ";
						}
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
					}
					for (int k = 0; k < 29; k++)
					{
						reputationTransperntBox[k].gameObject.SetActive(value: false);
					}
					// The highlight moves from slot 10 to slot 11.
					reputationTransperntBox[11].gameObject.SetActive(value: true);
					PlayerPrefs.SetString("tatalreput", "50000000000");
					PlayerPrefs.SetInt("SchwagDealerClick", 3);
					// Sets slot 11's lock flag, the counterpart of the reputationlock10 check at
					// entry.
					PlayerPrefs.SetInt("reputationlock11", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// Slot 11 starts at level 0.
					PlayerPrefs.SetString("reputationLevel11", "0");
					reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");
					// Slot 11's price is read back unchanged, so it must already hold an integer
					// string, or Parse throws.
					BigInteger nextPrice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
					PlayerPrefs.SetString("reputationPrice11", nextPrice11.ToString());
					reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
					// The initial benefit for slot 11 goes through the same bongBarValue0 percent
					// formatting used for slot 10.
					PlayerPrefs.SetString("reputationBenifit11", "100B");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].text = "Completed";
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + " + 20 + " % ";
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
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + " + 15 + " % ";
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
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + " + 10 + " % ";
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
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + " + 5 + " % ";
						}
					}
					else
					{
						reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
					}
					// Slot 11's lock icon is hidden and its info and benefit widgets are shown.
					reputationLock[11].gameObject.SetActive(value: false);
					reputationInfo[11].SetActive(value: true);
					reputationBenifit[11].gameObject.SetActive(value: true);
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
					// Not enough score at state 2: the store popup opens and the state stays at 2.
					storePopUp.SetActive(value: true);
				}
				return;
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
			{
				commonCashMission();
				BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
				PlayerPrefs.SetString("gamescore", remainingScore.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// State 1 to 2: the level becomes "2".
				PlayerPrefs.SetString("reputationLevel10", "2");
				reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");
				if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
				{
					Analytics.CustomEvent("R11.earth.lvl_2");
					PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
				}
				if (PlayerPrefs.GetInt("prestigelevel") <= 1)
				{
					FlurryAnalytics.logEvent("reputation11_02");
				}
				// The price is multiplied by 25 and then divided by 10, which is ×2.5 using
				// integer division that truncates. For example, 20000000000 becomes 50000000000,
				// and 7 would become 17.
				BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
				BigInteger nextPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
				PlayerPrefs.SetString("reputationPrice10", nextPrice.ToString());
				reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
				// Sets the state 2 benefit text, shown with the same bongBarValue0 percent suffix
				// as the other states.
				PlayerPrefs.SetString("reputationBenifit10", "50B");
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 20 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 15 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 10 + " % ";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + " + 5 + " % ";
					}
				}
				else
				{
					reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
				}
				// Slot 10 stays highlighted after the second purchase, unlike the final step,
				// which moves the highlight to 11.
				for (int l = 0; l < 29; l++)
				{
					reputationTransperntBox[l].gameObject.SetActive(value: false);
				}
				reputationTransperntBox[10].gameObject.SetActive(value: true);
				PlayerPrefs.SetString("tatalreput", "20000000000");
				// Saving state 2 makes the next click take the final-purchase branch.
				PlayerPrefs.SetInt("SchwagDealerClick", 2);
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
				// Not enough score at state 1: the store popup opens and the state stays at 1.
				storePopUp.SetActive(value: true);
			}
		}
	}
}
