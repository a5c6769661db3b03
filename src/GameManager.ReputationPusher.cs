/*
 * Runs the purchase of the three levels of reputation slot 8, tied to the "PusherClick" button.
 * Progress and currency live only in PlayerPrefs: "reputationlock8" must be 1, and "PusherClick"
 * moves through 0, 1, 2 and then 3. Each purchase checks the cash, subtracts the price and stores
 * the new cash, price, level, benefit and total reputation. It then refreshes the labels through
 * the shared GameManager helpers and may raise an event popup. The third purchase also unlocks
 * slot 9, and if the player cannot afford a level the store popup opens instead.
 */
using UnityEngine;
using Prime31;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Analytics;

using System;
using System.Numerics;

//Collections of methods for main scene, Reputation is done in this script, Prestiege scene and store scene is handled in seperate scripts.

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles one press on slot 8. At most one branch runs per press, chosen by the stored
	/// "PusherClick" step, and nothing happens once the step reaches 3 or while slot 8 is still
	/// locked.
	/// </summary>
	public void PusherClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock8") == 1) {

			// Step 0 buys level 1. The cash and price are stored as decimal strings and parsed
			// into BigInteger, so the values cannot overflow; BigInteger.Parse throws if a key
			// holds non-numeric text.
			if (PlayerPrefs.GetInt ("PusherClick") == 0) {

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {

					//earth completes

					commonCashMission();

					// The price is read again from PlayerPrefs here, so it must not change between
					// the affordability check and this subtraction. Since cash >= price was
					// checked, the stored cash never goes below zero.
					BigInteger gamesco = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesco.ToString());

					// Numbers of up to six digits go through CalculationBelow and longer ones
					// through Calculations; for example "999999" takes the first path and
					// "1000000" the second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel8", "1");
					reputationLevel [8].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel8");
					// The Unity Analytics event is sent once per save, because the matching flag
					// key is set right after it is sent.
					if (PlayerPrefs.GetInt ("R9.earth.lvl_1") == 0) {
						Analytics.CustomEvent("R9.earth.lvl_1");
						PlayerPrefs.SetInt ("R9.earth.lvl_1", 1);
					}

					// The Flurry event is logged only while "prestigelevel" is 0 or 1, and is sent
					// again each time this level is bought at those prestige levels.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_01");
					}

					// After level 1 the next price is double the old one, for example 1000 becomes
					// 2000.
					BigInteger price8 = BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))*2; 
					PlayerPrefs.SetString ("reputationPrice8", price8.ToString());
					reputationPrice [8].text = Calculations(PlayerPrefs.GetString ("reputationPrice8"));

					// The benefit text is saved before the label is built, because the branches
					// below read it back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit8", "200M");
					AllGameCharacters[8].SetActive(true);

					// The benefit label gets a bonus suffix chosen by "bongBarValue0": 4 adds 20
					// %, 3 adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value shows the bare
					// benefit.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 % ";
						}
					} 
					else {
						reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") ;
					}

					// Hides the highlight boxes at indices 0 to 28, which requires
					// reputationTransperntBox to hold at least 29 entries, and then shows only the
					// box for slot 8.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [8].gameObject.SetActive (true);
					// The stored "tatalreput" total is copied into the field before
					// commonlabelterrotriesvalues runs, so that the helper can use the new value.
					PlayerPrefs.SetString("tatalreput","100000000");
					PlayerPrefs.SetInt("PusherClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues ();

					//Up_Pan
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 429.4f);
					// Only the level 1 purchase moves the main scroll view, and it does so by
					// setting the clip offset and the local position with matching signs.
					mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -429.4f, 0f);
					//Up_Pan
					if (PlayerPrefs.GetInt ("reputationShowOnce8") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [8].SetActive (true);
						AllGameCharactersChildObject [8].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce8", 1);
					}

					// Event pacing: purchases count only once "gamelevel" reaches
					// "eventtoshowafter", and commonEvent runs when the count reaches
					// "EventToPopUp". Any reset of the count would have to happen inside
					// commonEvent.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// If the cash is short, the store popup opens and no stored values change.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 1) {
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {

					//earth completes
					commonCashMission();

					BigInteger gamesco = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesco.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel8", "2");
					reputationLevel [8].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel8");
					if (PlayerPrefs.GetInt ("R9.earth.lvl_2") == 0) {
						Analytics.CustomEvent("R9.earth.lvl_2");
						PlayerPrefs.SetInt ("R9.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_02");
					}

					// The next price is multiplied by 2.5 in integer arithmetic, multiplying by 25
					// before dividing by 10 so that no fraction is lost early. For example 2000
					// becomes 5000, and 2001 becomes 50025 / 10 = 5002 because the division
					// truncates.
					BigInteger price8 = BigInteger.Divide (BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")), BigInteger.Parse ("25")), BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice8", price8.ToString());
					reputationPrice [8].text = Calculations(PlayerPrefs.GetString ("reputationPrice8"));

					PlayerPrefs.SetString ("reputationBenifit8", "500M");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 % ";
						}
					} 
					else {
						reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") ;
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [8].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","200000000");
					// Writing step 2 here is what sends the next press into the final branch.
					PlayerPrefs.SetInt("PusherClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues ();

					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 2) {
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {

					//earth completes
					commonCashMission();

					BigInteger gamesco = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesco.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel8", "3");
					reputationLevel [8].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel8");
					if (PlayerPrefs.GetInt ("R9.earth.lvl_3") == 0) {
						Analytics.CustomEvent("R9.earth.lvl_3");
						PlayerPrefs.SetInt ("R9.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_03");
					}

					// The price becomes "-", which BigInteger.Parse cannot read. This never causes
					// an exception, because step 3 has no branch and slot 8's price is not parsed
					// again in this method.
					PlayerPrefs.SetString ("reputationPrice8", "-");
					reputationPrice [8].text = PlayerPrefs.GetString ("reputationPrice8");

					// Because the stored benefit is now "Completed", the label reads "Completed"
					// for every "bongBarValue0" from 1 to 4.
					PlayerPrefs.SetString ("reputationBenifit8", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 % ";
						}
					} 
					else {
						reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") ;
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// After completion the highlight moves to slot 9, the next slot on offer.
					reputationTransperntBox [9].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","500000000");
					PlayerPrefs.SetInt("PusherClick", 3);
					// Setting "reputationlock9" to 1 opens the slot 9 purchase, which is gated on
					// that key.
					PlayerPrefs.SetInt ("reputationlock9", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 9 is set up at level 0, and its price label is built from the
					// "reputationPrice9" value already stored, which must already hold a numeric
					// string or the parse throws.
					PlayerPrefs.SetString ("reputationLevel9", "0");
					reputationLevel [9].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel9");

					BigInteger price9 = BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice9")); 
					PlayerPrefs.SetString ("reputationPrice9", price9.ToString());
					reputationPrice [9].text = Calculations(PlayerPrefs.GetString ("reputationPrice9"));

					// The slot 9 benefit label is built with the same "bongBarValue0" suffix rules
					// used for slot 8.
					PlayerPrefs.SetString ("reputationBenifit9", "1B");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].text = "Completed";
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].text = "Completed";
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].text = "Completed";
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].text = "Completed";
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 5 % ";
						}
					} 
					else {
						reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") ;
					}



					// commonReputation runs first, and then slot 9's lock is hidden and its info
					// and benefit objects are shown.
					commonReputation ();
					reputationLock [9].gameObject.SetActive (false);
					reputationInfo[9].SetActive(true);

					reputationBenifit[9].gameObject.SetActive(true);



					// This purchase counts toward the event popup in the same way as the two
					// earlier levels.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// As in the earlier steps, a shortfall only opens the store and leaves the
					// step at 2.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
