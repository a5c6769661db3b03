/*
 * Sells a three-step reputation upgrade for slot 24, using a step counter stored in PlayerPrefs to
 * choose which step the next click buys. Each step compares the stored cash with the stored price
 * and subtracts the price. It then raises the level, refreshes the cash, price and benefit labels,
 * and sets the price for the next step. All amounts live in PlayerPrefs as decimal strings and are
 * parsed to BigInteger for every comparison and subtraction. The third step marks slot 24
 * completed and opens slot 25 with its own level, price and benefit.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only counter values 0, 1 and 2 have a branch, so once the counter reaches 3 after the last
	/// purchase, further clicks do nothing.
	/// </summary>
	public void DopePeddlerClick()
	{
		// Unless this flag is exactly 1 the click is ignored, including the store popup.
		if (PlayerPrefs.GetInt("reputationlock24") == 1)
		{
			if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
			{
				// BigInteger.Parse throws if either key holds text that is not an integer, so both
				// must be stored as decimal strings when this branch runs.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					commonCashMission();

					// The remaining cash is written back as a string, for example "5000" minus
					// "1200" stores "3800".
					PlayerPrefs.SetString("gamescore", ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))).ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel24", "1");
					reputationLevel[24].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel24");

					// The flag makes this analytics event fire once per saved game rather than
					// once per purchase.
					if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R25.earth.lvl_1");
						PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
					}

					// The Flurry event is only logged while prestigelevel is 0 or 1 (or below).
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation25_01");
					}

					// The next price doubles, for example 1000 becomes "2000", and the label shows
					// it through Calculations.
					PlayerPrefs.SetString("reputationPrice24", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2).ToString());
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

					// The stored benefit text is set first because the label code below reads it
					// back from PlayerPrefs.
					PlayerPrefs.SetString("reputationBenifit24", "2ad");

					AllGameCharacters[24].SetActive(true);

					// completed97 makes this block run once. The task flag is set whether or not
					// the popup appears.
					if (PlayerPrefs.GetInt("completed97") == 0)
					{
						PlayerPrefs.SetInt("completedmission33task2", 1);

						// The popup only shows when missions 1 to 32 are all done, mission 33 is
						// not, and the mission timer buffer is zero or less.
						if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = mission33task2;
							// The coroutine closes the popup after 3 seconds.
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed97", 1);
					}

					// The label suffix follows bongBarValue0: 4 adds "+ 20 %", 3 adds "+ 15 %", 2
					// adds "+ 10 %", 1 adds "+ 5 %", and any other value shows the stored text
					// alone. The benefit here was just set to "2ad", so the non-Completed path is
					// the one taken.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					// Hides boxes 0 to 28 and then shows only box 24, so the array needs at least
					// 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[24].gameObject.SetActive(true);

					// The total is written to PlayerPrefs before it is read back into the field,
					// so commonlabelterrotriesvalues sees the new value.
					PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");

					// Moving the counter to 1 sends the next click to the second branch.
					PlayerPrefs.SetInt("DopePeddlerClick", 1);

					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// The clip offset and the content position get matching values of opposite
					// sign (2134.5 and -2134.5).
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 2134.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2134.5f, 0);

					// This runs only on the first purchase of this slot. It closes the reputation
					// panel and shows only movement object 24 with its character child hidden.
					if (PlayerPrefs.GetInt("reputationShowOnce24") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);

						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[24].SetActive(true);
						AllGameCharactersChildObject[24].SetActive(false);

						PlayerPrefs.SetInt("reputationShowOnce24", 1);
					}

					// The event counter only rises once gamelevel reaches eventtoshowafter.
					// commonEvent fires when the count reaches EventToPopUp. The count is not
					// reset here.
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
					// With too little cash nothing is deducted or advanced; only the store popup
					// opens.
					storePopUp.SetActive(true);
				}

			}
			else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
			{
				// The second step repeats the cash check, deduction and label refresh of the first
				// step with different values.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					commonCashMission();

					PlayerPrefs.SetString("gamescore", ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))).ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel24", "2");
					reputationLevel[24].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel24");

					if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R25.earth.lvl_2");
						PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation25_02");
					}

					// The price is multiplied by 2.5 with integer division, which truncates: 2000
					// becomes 5000, and 1001 gives 25025 / 10 = 2502.
					PlayerPrefs.SetString("reputationPrice24", ((((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))) * (BigInteger.Parse("25")))) / (BigInteger.Parse("10"))).ToString());
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

					// The new benefit text "5ad" feeds the same label logic as the first step.
					PlayerPrefs.SetString("reputationBenifit24", "5ad");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[24].gameObject.SetActive(true);

					// Stored before the field is refreshed, as in the first step.
					PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");

					// Counter 2 routes the next click to the final branch.
					PlayerPrefs.SetInt("DopePeddlerClick", 2);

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
			else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
				{
					commonCashMission();

					PlayerPrefs.SetString("gamescore", ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))).ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}


					PlayerPrefs.SetString("reputationLevel24", "3");
					reputationLevel[24].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel24");

					if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R25.earth.lvl_3");
						PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation25_03");
					}

					// The price becomes "-", which is not a number. No branch of this method
					// parses it again because the counter moves to 3.
					PlayerPrefs.SetString("reputationPrice24", "-");
					// The dash is shown as is, without going through Calculations.
					reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

					// With the benefit set to "Completed", every bongBarValue0 case below,
					// including the plain fallback, shows "Completed".
					PlayerPrefs.SetString("reputationBenifit24", "Completed");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to box 25, the slot unlocked by this final step.
					reputationTransperntBox[25].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");

					PlayerPrefs.SetInt("DopePeddlerClick", 3);

					// Setting this lock flag to 1 opens slot 25.
					PlayerPrefs.SetInt("reputationlock25", 1);

					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 25 starts at level 0.
					PlayerPrefs.SetString("reputationLevel25", "0");
					reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");

					// Parsing and re-serialising writes the stored price back in canonical form,
					// for example "007" becomes "7". It throws if the key does not hold an
					// integer.
					PlayerPrefs.SetString("reputationPrice25", BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")).ToString());
					reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

					// Slot 25 gets its first benefit text, and its label below uses the same
					// bongBarValue0 suffix rules.
					PlayerPrefs.SetString("reputationBenifit25", "10ad");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
						{
							reputationBenifit[25].text = "Completed";
						}
						else
						{
							reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
					}

					// Hiding the lock and showing the info and benefit objects makes slot 25
					// usable in the panel.
					reputationLock[25].gameObject.SetActive(false);
					reputationInfo[25].SetActive(true);
					reputationBenifit[25].gameObject.SetActive(true);


					// The final purchase counts toward the event popup the same way as the earlier
					// steps.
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
}
