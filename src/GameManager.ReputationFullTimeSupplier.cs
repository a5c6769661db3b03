/*
 * Buys up to three upgrades of reputation slot 25 and, after the third, unlocks slot 26. The
 * progress counter "FullTimeSupplierClick" in PlayerPrefs picks the upgrade: 0 leads to level 1, 1
 * to level 2, and 2 to level 3. Each purchase compares the saved score with the saved price, both
 * decimal strings parsed into BigInteger, and subtracts the price. It then refreshes the score,
 * level, price and benefit labels, logs analytics, stores a new tatalreput total and may raise a
 * common event. All state lives in PlayerPrefs keys, so each tier reads the values the previous
 * tier wrote.
 */
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless slot 25 is unlocked ("reputationlock25" == 1). Once the counter reaches
	/// 3, or holds any value other than 0 to 2, no branch matches and a click has no effect.
	/// </summary>
	public void FullTimeSupplierClick()
	{
		if (PlayerPrefs.GetInt("reputationlock25") == 1)
		{
			if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
			{
				// Both strings must hold decimal integers or BigInteger.Parse throws. The level-3
				// tier writes "-" as the price, which is safe only because no tier runs after the
				// counter reaches 3.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					// commonCashMission runs before the price is subtracted, so it sees the score
					// as it was before the purchase.
					commonCashMission();
					BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
					PlayerPrefs.SetString("gamescore", value.ToString());
					// The length of the digit string sets the label format. "999999" goes to
					// CalculationBelow and "1000000" goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel25", "1");
					reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
					// The same key is both a one-shot guard and the event name, so this Unity
					// Analytics event fires at most once per saved game.
					if (PlayerPrefs.GetInt("R26.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R26.earth.lvl_1");
						PlayerPrefs.SetInt("R26.earth.lvl_1", 1);
					}
					// Unlike the Unity event, this Flurry event has no one-shot flag. It is logged
					// on every level-1 purchase made while prestigelevel is 1 or less.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation26_01");
					}
					// The level-2 price is double the level-1 price, for example 500 becomes 1000.
					BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
					PlayerPrefs.SetString("reputationPrice25", value2.ToString());
					reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
					PlayerPrefs.SetString("reputationBenifit25", "20ad");
					AllGameCharacters[25].SetActive(true);
					BGS[6].SetActive(true);
					// The bonus suffix depends on bongBarValue0: 4 adds " + 20 % ", 3 adds " + 15
					// % ", 2 adds " + 10 % ", 1 adds " + 5 % ", and any other value shows the
					// stored benefit alone. A benefit that contains "Completed" always shows just
					// "Completed".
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
					// Runs once per save because of the "completed100" guard. The guard is set
					// even when the popup stays hidden, and the task flag for mission 34 is set in
					// every case.
					if (PlayerPrefs.GetInt("completed100") == 0)
					{
						PlayerPrefs.SetInt("completedmission34task2", 1);
						// The popup appears only if missions 1 to 33 are all done, mission 34 is
						// not, and missionNexttimerbuffer is 0 or below.
						if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(value: true);
							missionPopupLabel.text = mission34task2;
							// The coroutine closes the popup after 3 seconds.
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed100", 1);
					}
					// Clears the highlight on boxes 0 to 28, so reputationTransperntBox must have
					// at least 29 entries. Then only box 25 is shown.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[25].gameObject.SetActive(value: true);
					// Each tier stores its own fixed total here. The tatalreput field is reloaded
					// from PlayerPrefs before commonlabelterrotriesvalues runs, so that call sees
					// the new value.
					PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
					// The counter advances only after a successful purchase. The store-popup path
					// leaves it unchanged, so the same tier can be tried again.
					PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The two scroll values are kept in step: the clip offset moves up by 2562.7
					// and the content moves down by the same amount.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2562.7f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2562.7f, 0f);
					// On the first level-1 purchase only, this closes the reputation panel and
					// plays slot 25's character movement. It hides every other movement object and
					// the character's child object. "reputationShowOnce25" keeps this from
					// repeating.
					if (PlayerPrefs.GetInt("reputationShowOnce25") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(value: true);
						for (int j = 0; j < charactermovementEach.Length; j++)
						{
							charactermovementEach[j].SetActive(value: false);
						}
						charactermovementEach[25].SetActive(value: true);
						AllGameCharactersChildObject[25].SetActive(value: false);
						PlayerPrefs.SetInt("reputationShowOnce25", 1);
					}
					// eventCount grows only once gamelevel reaches eventtoshowafter. commonEvent
					// fires whenever the count is at or above EventToPopUp, and the count is not
					// reset in this method.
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
					// Not enough money opens the store popup and changes no saved state.
					storePopUp.SetActive(value: true);
				}
			}
			else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
			{
				// Same purchase flow as level 1, with the level-2 price and values. It skips the
				// mission-34 check, the scroll reset and the one-time character intro.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					commonCashMission();
					BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
					PlayerPrefs.SetString("gamescore", value3.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel25", "2");
					reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
					if (PlayerPrefs.GetInt("R26.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R26.earth.lvl_2");
						PlayerPrefs.SetInt("R26.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation26_02");
					}
					// Multiplies by 25 and divides by 10 with BigInteger division, which truncates
					// toward zero. For example, 1001 becomes 25025 / 10 = 2502.
					BigInteger bigInteger = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
					BigInteger value4 = BigInteger.Divide(bigInteger, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice25", value4.ToString());
					reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
					// The level-2 benefit replaces "20ad" before the suffix logic below builds the
					// label.
					PlayerPrefs.SetString("reputationBenifit25", "50ad");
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
					for (int k = 0; k < 29; k++)
					{
						reputationTransperntBox[k].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[25].gameObject.SetActive(value: true);
					// Level 2 raises the stored total from the level-1 figure to this larger fixed
					// string.
					PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
					PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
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
					storePopUp.SetActive(value: true);
				}
			}
			else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
			{
				// The final tier completes slot 25 and sets up slot 26 in the same click.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					commonCashMission();
					BigInteger value5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
					PlayerPrefs.SetString("gamescore", value5.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel25", "3");
					reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
					if (PlayerPrefs.GetInt("R26.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R26.earth.lvl_3");
						PlayerPrefs.SetInt("R26.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation26_03");
					}
					// "-" marks the slot as having no further price. The label shows it as is
					// rather than passing it to Calculations, which would receive a non-numeric
					// string.
					PlayerPrefs.SetString("reputationPrice25", "-");
					reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");
					// With "Completed" stored, every bongBarValue0 branch below shows just
					// "Completed".
					PlayerPrefs.SetString("reputationBenifit25", "Completed");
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
					for (int l = 0; l < 29; l++)
					{
						reputationTransperntBox[l].gameObject.SetActive(value: false);
					}
					// After completion the highlight moves to box 26, the newly unlocked slot.
					reputationTransperntBox[26].gameObject.SetActive(value: true);
					PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
					PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
					// Unlocking slot 26 here lets its own click handler pass its
					// "reputationlock26" check.
					PlayerPrefs.SetInt("reputationlock26", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel26", "0");
					reputationLevel[26].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel26");
					// Parsing and writing back rewrites the price in canonical BigInteger form,
					// for example "007" becomes "7". It throws if the saved value is not a decimal
					// integer.
					BigInteger value6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("reputationPrice26", value6.ToString());
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
					// Slot 26 starts at level 0 with this benefit, and its label gets the same
					// bongBarValue0 suffix as slot 25.
					PlayerPrefs.SetString("reputationBenifit26", "100ad");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
					}
					// Hides slot 26's lock and shows its info and benefit objects, so the slot
					// appears ready to buy.
					reputationLock[26].gameObject.SetActive(value: false);
					reputationInfo[26].SetActive(value: true);
					reputationBenifit[26].gameObject.SetActive(value: true);
					// The third tier updates the event counter the same way as the first two, so
					// each successful purchase of slot 25 can count toward the popup.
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
					storePopUp.SetActive(value: true);
				}
			}
		}
	}
}
