/*
 * Buys levels of the first two staff slots on the reputation panel; each slot is a small state
 * machine stored in PlayerPrefs. A slot acts only when its "reputationlock" key is 1, and its
 * click-count key decides which level is bought. If cash is below the price, only the store popup
 * opens. Each successful purchase runs commonCashMission, subtracts the price from "gamescore",
 * sets the level, logs analytics, raises or retires the price, stores the next benefit text,
 * highlights a row, replaces "tatalreput" and may count toward the event popup. A slot's final
 * level unlocks the next slot, and reputationBenifitLabel formats every benefit shown.
 */
using UnityEngine;
using System.Numerics;
using System;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Staff slot 0, which a new game starts at level 1: each call buys the next level, keyed on the
	/// "StudentClick" pref (0, then 1), as the handlers of the later slots do. Completing it sets
	/// "reputationlock1", which opens slot 1.
	/// </summary>
	public void StudentClick()
	{
		// If reputationlock0 is not 1, the tap does nothing at all, not even open the store popup.
		if (PlayerPrefs.GetInt("reputationlock0") == 1)
		{
			// StudentClick counts bought levels: 0 buys level 2 and 1 buys level 3. Any other
			// value, such as 2 after completion, matches neither branch and does nothing.
			if (PlayerPrefs.GetInt("StudentClick") == 0)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
				{
					// The cash mission is checked on every successful purchase, before the price
					// is taken from cash.
					commonCashMission();
					// The check above guarantees the result is never negative.
					BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
					PlayerPrefs.SetString("gamescore", xp.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The level is written as a fixed string rather than incremented, because each
					// branch buys one known level.
					PlayerPrefs.SetString("reputationLevel0", "2");
					reputationLevel[0].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel0");
					// The Unity Analytics event is sent only once: a pref with the event's own
					// name marks it as sent.
					if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R1.earth.lvl_2");
						PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
					}
					// Flurry events are logged only while the prestige level is 1 or below.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation01_02");
					}

					// The price grows 2.5 times using integer division. For example, 1000 becomes
					// 25000 / 10 = 2500, and 15 becomes 375 / 10 = 37, dropping the fraction.
					BigInteger mut = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")), BigInteger.Parse("25"));
					BigInteger mind = BigInteger.Divide(mut, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice0", mind.ToString());
					reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));
					// The stored benefit is the next level's figure, which the following purchase
					// copies into tatalreput: this "5" becomes tatalreput "5" when level 3 is
					// bought.
					PlayerPrefs.SetString("reputationBenifit0", "5");

					reputationBenifitLabel(0);

					// Only one row's highlight box is shown at a time, so all 29 are cleared
					// first.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[0].gameObject.SetActive(true);
					// tatalreput is replaced with a fixed value, not added to. The field is
					// refreshed from PlayerPrefs before commonlabelterrotriesvalues displays it.
					PlayerPrefs.SetString("tatalreput", "2");
					PlayerPrefs.SetInt("StudentClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The event counter advances only once the game level has reached
					// eventtoshowafter, and commonEvent runs when the raised count reaches
					// EventToPopUp.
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
					// With too little cash nothing changes, and the store popup offers more.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("StudentClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
				{
					commonCashMission();
					BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
					PlayerPrefs.SetString("gamescore", xp.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel0", "3");
					reputationLevel[0].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel0");
					if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R1.earth.lvl_3");
						PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation01_03");
					}
					// "-" marks a retired price. It is shown as is, without Calculations, because
					// it is no longer a number.
					PlayerPrefs.SetString("reputationPrice0", "-");
					reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
					// reputationBenifitLabel shows "Completed" with no percentage suffix.
					PlayerPrefs.SetString("reputationBenifit0", "Completed");

					reputationBenifitLabel(0);

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to row 1, the slot this purchase unlocks.
					reputationTransperntBox[1].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "5");
					PlayerPrefs.SetInt("StudentClick", 2);
					// Setting reputationlock1 is what lets JunkieClick act.
					PlayerPrefs.SetInt("reputationlock1", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 1 starts at level 0, and its first purchase in JunkieClick takes it to
					// level 1.
					PlayerPrefs.SetString("reputationLevel1", "0");
					reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");

					// The stored price is parsed and written back with the same value, then
					// Calculations formats it for the row that has just become visible.
					BigInteger xp2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("reputationPrice1", xp2.ToString());
					reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("reputationBenifit1", "10");

					reputationBenifitLabel(1);
					commonReputation();
					// With the lock graphic hidden and the info and benefit widgets shown, the row
					// appears buyable.
					reputationLock[1].gameObject.SetActive(false);
					reputationInfo[1].SetActive(true);
					reputationBenifit[1].gameObject.SetActive(true);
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

	/// <summary>
	/// Staff slot 1: each call buys the next level, keyed on the "JunkieClick" pref (0, 1, 2), as
	/// LocalHippyClick does for slot 2. Completing it sets "JunkieClick" to 3, which the slot-0
	/// operations purchase reads to unlock slot 2.
	/// </summary>
	public void JunkieClick()
	{
		// Slot 1 does nothing until the last level of StudentClick sets reputationlock1.
		if (PlayerPrefs.GetInt("reputationlock1") == 1)
		{
			// JunkieClick values 0, 1 and 2 buy levels 1, 2 and 3; a value of 3 or more matches no
			// branch.
			if (PlayerPrefs.GetInt("JunkieClick") == 0)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{
					commonCashMission();
					BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("gamescore", xp.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel1", "1");
					reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");
					if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R2.earth.lvl_1");
						PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation02_01");
					}

					// The first step only doubles the price, for example 200 to 400; the next step
					// multiplies it by 2.5.
					BigInteger tab = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
					PlayerPrefs.SetString("reputationPrice1", tab.ToString());
					reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
					// "20" becomes tatalreput on the next purchase, the same hand-off as "5" in
					// StudentClick.
					PlayerPrefs.SetString("reputationBenifit1", "20");

					// Level 1 brings slot 1's character into the scene.
					AllGameCharacters[1].SetActive(true);
					reputationBenifitLabel(1);
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[1].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "10");
					PlayerPrefs.SetInt("JunkieClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The main scroll view moves to a fixed spot, with its clip offset and local
					// position set as an opposite pair of 4.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);

					// On the first level only, the reputation panel closes and slot 1's character
					// movement shows. Every other movement object is hidden first so only this one
					// is active, and the character's child object is hidden.
					if (PlayerPrefs.GetInt("reputationShowOnce1") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[1].SetActive(true);
						AllGameCharactersChildObject[1].SetActive(false);
						PlayerPrefs.SetInt("reputationShowOnce1", 1);
					}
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
			else if (PlayerPrefs.GetInt("JunkieClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{
					commonCashMission();
					BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("gamescore", xp.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel1", "2");
					reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");
					if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R2.earth.lvl_2");
						PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation02_02");
					}

					// Example: a price of 400 after the first step becomes 400 * 25 / 10 = 1000.
					BigInteger mut = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
					BigInteger mind = BigInteger.Divide(mut, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice1", mind.ToString());
					reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("reputationBenifit1", "50");

					reputationBenifitLabel(1);

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[1].gameObject.SetActive(true);
					// The earlier benefit "20" becomes tatalreput now, while the new benefit "50"
					// waits for level 3.
					PlayerPrefs.SetString("tatalreput", "20");
					PlayerPrefs.SetInt("JunkieClick", 2);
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
			else if (PlayerPrefs.GetInt("JunkieClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{
					commonCashMission();
					BigInteger xp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString("gamescore", xp.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel1", "3");
					reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");
					if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R2.earth.lvl_3");
						PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation02_03");
					}
					// The price is retired as in StudentClick's last level, so this row shows "-"
					// from now on.
					PlayerPrefs.SetString("reputationPrice1", "-");
					reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
					PlayerPrefs.SetString("reputationBenifit1", "Completed");

					reputationBenifitLabel(1);

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to row 2, which this purchase unlocks.
					reputationTransperntBox[2].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "50");
					// A value of 3 ends this slot's purchases.
					PlayerPrefs.SetInt("JunkieClick", 3);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 2 opens at level 0 with its stored price and a benefit of "100", the
					// same way slot 1 opened in StudentClick.
					PlayerPrefs.SetString("reputationLevel2", "0");
					reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");

					BigInteger xp2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("reputationPrice2", xp2.ToString());
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("reputationBenifit2", "100");

					reputationBenifitLabel(2);
					commonReputation();
					// Hiding the lock and showing the info and benefit widgets makes row 2 look
					// buyable on screen.
					reputationLock[2].gameObject.SetActive(false);
					reputationInfo[2].SetActive(true);
					reputationBenifit[2].gameObject.SetActive(true);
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

	/// <summary>
	/// Shows a staff slot's saved benefit with the 5, 10, 15 or 20 percent suffix that
	/// "bongBarValue0" 1 to 4 adds, as the slot handlers beside it do; "Completed" gets none.
	/// </summary>
	void reputationBenifitLabel(int slot)
	{
		string benifit = PlayerPrefs.GetString("reputationBenifit" + slot);
		int bong = PlayerPrefs.GetInt("bongBarValue0");
		// Example: bongBarValue0 of 3 and a benefit of "50" give "50 + 15 % ". A bong value of 0,
		// or 5 and above, leaves "50" unchanged, and so does any text containing "Completed".
		if (bong >= 1 && bong <= 4 && !benifit.Contains("Completed"))
		{
			reputationBenifit[slot].text = benifit + " + " + (bong * 5) + " % ";
		}
		else
		{
			reputationBenifit[slot].text = benifit;
		}
	}
}
