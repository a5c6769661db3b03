/*
 * Handles taps on the upgrade button for reputation slot 15 as a three-step purchase driven by the
 * persisted counter EliteGrowerClick (0, 1, 2). Each step compares the stored big-integer cash
 * string with the slot price, deducts it, writes the next level, price and benefit back to
 * PlayerPrefs, refreshes the matching UI labels and highlight box, then advances the counter; when
 * cash is short it opens the store popup instead. The third step marks slot 15 done and unlocks
 * slot 16 by setting its lock flag, level, price and benefit. Progress is kept in PlayerPrefs
 * keys, and the UI fields are rewritten from those keys.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using Assets.Scripts.Models.Api.Attachment;
using TapjoyUnity;
using System.Numerics;
using Newtonsoft.Json;
using AssemblyCSharp;
using Prime31;
using UnityEngine.Analytics;
using Random = System.Random;
using UnityEngine.Networking;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	// This it for showing and adding point after theprefab is clicked









	// This is the characters which gets unlocek after its cost gets full filled

	// This is get us the child gameobject of the object


	// This is game objecrs whcih will be shwown the user data about the reputation



	// Which every level it will be shwon the label level of the activity


	// This indicator will tell us which how much amount we need to get for the unlocked next character


	// This charactes multiplier values will be shwon over here


	// This sprite whill be transperant object which when will be giving the user action


	// This is the images which will be showd which reflects its locking the objects


	// Variable to hold the reputation tatal variable


    // Text shown when mission 21 task 2 is completed

    // For clicking on the Next levle
    public void EliteGrowerClick()
    {
		// Taps are ignored until reputationlock15 is 1; the last step of this method sets the
		// matching flag for slot 16.
		if (PlayerPrefs.GetInt("reputationlock15") == 1)
		{
			// The counter selects the step; once the last step sets it to 3, no branch matches and
			// further taps do nothing, which also keeps the "-" price from ever being parsed.
			if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
			{
				// Cash and prices are kept as decimal strings and compared as BigInteger, so they
				// are not limited to 64 bits; BigInteger.Parse throws a FormatException if either
				// stored string is not a number.
				if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))))
				{
                    commonCashMission();
                    // The branch requires cash >= price, so for a non-negative price the
                    // difference is never negative, e.g. 5000 - 2000 stores "3000".
                    System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
					PlayerPrefs.SetString("gamescore", gamescore.ToString());
					// Strings of up to six characters (values below 1,000,000) are formatted with
					// CalculationBelow, longer ones with Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
					else
                    {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
					PlayerPrefs.SetString("reputationLevel15", "1");
					reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
					// The Unity Analytics event is sent only the first time this level is reached,
					// tracked by a pref flag of the same name; the Flurry event below is not
					// deduplicated, only limited to prestigelevel 1 or lower. Event names use 16
					// while the array indexes and pref keys use 15.
					if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R16.earth.lvl_1");
						PlayerPrefs.SetInt("R16.earth.lvl_1", 1);
					}
                    // Adding flurry event
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation16_01");
                    // The next price is double the current one, e.g. 1000 becomes 2000.
                    PlayerPrefs.SetString("reputationPrice15", (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2).ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
					// The benefit string is stored as-is; the suffix shown with it depends on
					// bongBarValue0.
					PlayerPrefs.SetString("reputationBenifit15", "2aa");
					AllGameCharacters[15].SetActive(true);
					// A bongBarValue0 of 4, 3, 2 or 1 appends +20, +15, +10 or +5 % to the benefit
					// text, and any other value shows it bare. Because the benefit was just set to
					// "2aa", the "Completed" test is false here, so values 1 to 4 always get the
					// percentage suffix.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					}
					// Clears every highlight box and then lights only slot 15; the fixed bound of
					// 29 needs reputationTransperntBox to hold at least 29 entries or this throws
					// IndexOutOfRangeException.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[15].gameObject.SetActive(true);
					// The stored string is copied into the tatalreput field right after, so the
					// field and the pref agree before commonlabelterrotriesvalues is called.
					PlayerPrefs.SetString("tatalreput", "1000000000000000");
					// The counter is advanced only after the purchase writes, so the next tap runs
					// the level 2 step.
					PlayerPrefs.SetInt("EliteGrowerClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// Both values use the same magnitude with opposite signs, so the clip region
					// and the panel position move together; only the first step does this.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1279.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1279.5f, 0f); // It is to sent the mainscrollview to its initial start
					// The character reveal runs once per save. It closes the reputation screen,
					// shows the movement container with only entry 15 active and hides child
					// object 15, then sets the show-once flag.
					if (PlayerPrefs.GetInt("reputationShowOnce15") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[15].SetActive(true);
						AllGameCharactersChildObject[15].SetActive(false);
						PlayerPrefs.SetInt("reputationShowOnce15", 1);
						
					}
					// Each purchase counts toward the event popup once gamelevel reaches
					// eventtoshowafter. commonEvent fires whenever the count is at or past
					// EventToPopUp, and nothing in this method resets the count, so every later
					// qualifying purchase calls it again.
					if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
						if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
							commonEvent();
					}
				}
				else
				{
					// Short on cash: only the store popup opens and no pref changes, so the same
					// step is retried on the next tap.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
			{
				// The second step mirrors the first with level 2 and a different price rule, but
				// with no character reveal and no scroll reset.
				if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))))
				{
                    commonCashMission();
                    System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
					PlayerPrefs.SetString("gamescore", gamescore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel15", "2");
					reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
					if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R16.earth.lvl_2");
						PlayerPrefs.SetInt("R16.earth.lvl_2", 1);
					}
					// Adding flurry event
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
						FlurryAnalytics.logEvent("reputation16_02");
					// The next price is 2.5 times the current one in integer math: multiply by 25,
					// then divide by 10. BigInteger.Divide truncates, e.g. 2000 gives 5000, while
					// 333 gives 832 (8325 / 10).
					PlayerPrefs.SetString("reputationPrice15", BigInteger.Divide(System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25")), BigInteger.Parse("10")).ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
					PlayerPrefs.SetString("reputationBenifit15", "5aa");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[15].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "2000000000000000");
					PlayerPrefs.SetInt("EliteGrowerClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
						if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
							commonEvent();
					}
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
			{
				// The final step completes slot 15 and unlocks slot 16.
				if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))))
				{
                    commonCashMission();
                    System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
					PlayerPrefs.SetString("gamescore", gamescore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel15", "3");
					reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
					if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R16.earth.lvl_3");
						PlayerPrefs.SetInt("R16.earth.lvl_3", 1);
					}
					// Adding flurry event
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
						FlurryAnalytics.logEvent("reputation16_03");
					// The price becomes "-" and is displayed raw, not through Calculations,
					// because it is no longer a number; the counter set to 3 below keeps every
					// branch from parsing it again.
					PlayerPrefs.SetString("reputationPrice15", "-");
					reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
					PlayerPrefs.SetString("reputationBenifit15", "Completed");
					// With the benefit now "Completed", each bongBarValue0 case shows just
					// "Completed", and the else branch shows the same stored string.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					}

                    // Mission event to unlock
                    if (PlayerPrefs.GetInt("completed61") == 0)
                    {
                        // Mission 21 task 2 is recorded once, guarded by completed61. The popup
                        // with the mission21task2 text shows only if mission 21 is still open,
                        // missions 1 to 20 are all completed and missionNexttimerbuffer is 0 or
                        // less; missionPopupClose is started with 3 seconds.
                        PlayerPrefs.SetInt("completedmission21task2", 1);
                        if ((PlayerPrefs.GetInt("completedmission21") == 0) && (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                            (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                            (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission21task2;
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // completed61 is set whether or not the popup showed, so this method never
                        // retries the popup.
                        PlayerPrefs.SetInt("completed61", 1);
                    }
                    for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					// The highlight moves to slot 16, the next purchasable slot.
					reputationTransperntBox[16].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "5000000000000000");
					PlayerPrefs.SetInt("EliteGrowerClick", 3);
					// This is the same kind of flag the top of this method checks for slot 15, now
					// set for slot 16.
					PlayerPrefs.SetInt("reputationlock16", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel16", "0");
					reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");
					// The slot 16 price is parsed and written back, which normalises its decimal
					// text (e.g. "007" becomes "7") and throws if it is not a number, so its
					// starting value must already be stored.
					PlayerPrefs.SetString("reputationPrice16", System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")).ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					// Slot 16 starts at level 0 with its own benefit string, shown with the same
					// bongBarValue0 suffix rules as slot 15.
					PlayerPrefs.SetString("reputationBenifit16", "10aa");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
					}
					// Hides the lock image and reveals the info panel and benefit label, so slot
					// 16 appears ready to buy.
					reputationLock[16].gameObject.SetActive(false);
					reputationInfo[16].SetActive(true);
					reputationBenifit[16].gameObject.SetActive(true);
					// Same event counting as the earlier steps: this final purchase also moves the
					// popup count forward.
					if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
						if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
							commonEvent();
					}
				}
				else
				{
					// Short on cash for the final step: the store popup opens and slot 16 stays
					// locked.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
