/*
 * Runs the three paid upgrades of reputation slot 12, one per tap. All progress lives in
 * PlayerPrefs, and the int key "EliteSalesmanClick" acts as a step counter (0, 1, 2, 3) that picks
 * the branch. Each successful purchase deducts the stored price from the stored score, raises the
 * level, writes the new price and benefit, refreshes the labels, logs analytics and advances the
 * shared event counter. The third purchase retires slot 12 and unlocks slot 13. When the score is
 * short, only the store popup opens.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless slot 12 is unlocked. Once the step counter reaches 3, no branch matches,
	/// so later taps are ignored.
	/// </summary>
	public void EliteSalesmanClick(){
		if (PlayerPrefs.GetInt ("reputationlock12") == 1) {
			if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 0) {
				// BigInteger.Parse throws on an empty or non-numeric string, and GetString returns
				// "" for a missing key. Both "gamescore" and "reputationPrice12" must therefore
				// hold digit strings before the first tap.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12"))) {
					// Runs only on a successful purchase, and before the score is reduced.
					commonCashMission ();
					BigInteger  gamescorenew = BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString("reputationPrice12"));

					// The affordability check above guarantees the new score is zero or more.
					PlayerPrefs.SetString ("gamescore", gamescorenew.ToString ());

					// The display format is chosen by digit count. For example, "999999" (6 chars)
					// goes through CalculationBelow, while "1000000" (7 chars) goes through
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));	
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
						
					PlayerPrefs.SetString ("reputationLevel12", "1");
					reputationLevel [12].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel12");
					// The flag makes this custom event fire only while it is 0, so the event is
					// sent at most once.
					if (PlayerPrefs.GetInt ("R13.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R13.earth.lvl_1");
						PlayerPrefs.SetInt ("R13.earth.lvl_1", 1);
					}

					// GetInt returns 0 for a missing key, so players with no stored prestige level
					// also log this event.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation13_01");
					}
					// The next price is double the one just paid, for example 1000 becomes 2000.
					// Unlike the score, the price label always uses Calculations.
					BigInteger  reputationPricenew = BigInteger.Parse (PlayerPrefs.GetString("reputationPrice12")) * 2;
					PlayerPrefs.SetString ("reputationPrice12", reputationPricenew.ToString ());
					reputationPrice [12].text = Calculations (PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("reputationBenifit12", "2T");
					AllGameCharacters [12].SetActive (true);
					// bongBarValue0 values 4, 3, 2 and 1 append a bonus of 20, 15, 10 or 5 percent
					// to the benefit text. Any other value shows the benefit as stored.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % ";
						}
					} else {
						reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12");
					}
						
					// "completed50" guards this block so the mission task is marked only on the
					// first qualifying purchase.
					if (PlayerPrefs.GetInt ("completed50") == 0) {
						PlayerPrefs.SetInt ("completedmission17task3", 1);


						// The popup appears only when missions 1 to 16 are complete, mission 17 is
						// not, and the mission timer buffer is zero or below.
						if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission17task3;
							// The closing coroutine is started with the argument 3 so the popup is
							// dismissed by missionPopupClose.
							StartCoroutine (missionPopupClose (3));
						}
						PlayerPrefs.SetInt ("completed50", 1);
					}
				

					// Clears every highlight box before enabling this slot's box.
					// reputationTransperntBox must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [12].gameObject.SetActive (true);
					// The field is refreshed from the stored value before
					// commonlabelterrotriesvalues is called, so both agree.
					PlayerPrefs.SetString ("tatalreput", "1000000000000");
					PlayerPrefs.SetInt ("EliteSalesmanClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// The clip offset and the local position are set as mirror values (856.7 and
					// -856.7) so the scroll view stays aligned.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 856.7f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -856.7f, 0);
					// Only on the first purchase ever: closes the reputation panel, shows the
					// movement view with just entry 12 active, and hides the character's child
					// object.
					if (PlayerPrefs.GetInt ("reputationShowOnce12") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [12].SetActive (true);
						AllGameCharactersChildObject [12].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce12", 1);
					}

					// Once the game level reaches the threshold, each purchase adds one to
					// "eventCount". commonEvent fires when the count reaches "EventToPopUp"; the
					// count is not reset here.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();

						}
					}
				} else {
					// On insufficient funds, no stored value changes.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 1) {
				// Second purchase. It follows the first one's steps but skips the mission and
				// first-time character display.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"))) {
					commonCashMission ();
					BigInteger  gamescorenew = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));

					PlayerPrefs.SetString("gamescore",gamescorenew.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));	
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel12", "2");
					reputationLevel [12].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel12");
					if (PlayerPrefs.GetInt ("R13.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R13.earth.lvl_2");
						PlayerPrefs.SetInt ("R13.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation13_02");
					}

					// The price is raised by 2.5× using integer math: multiply by 25, then divide
					// by 10. For example, 2000 becomes 5000, and 3 becomes 75 / 10 = 7 because
					// division truncates.
					BigInteger reputationPricenew = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")),BigInteger.Parse("25"));
					BigInteger reputationPricenew1 = BigInteger.Divide(reputationPricenew,BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice12", reputationPricenew1.ToString ());
					reputationPrice [12].text = Calculations(PlayerPrefs.GetString ("reputationPrice12"));

					PlayerPrefs.SetString ("reputationBenifit12", "5T");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % ";
						}
					} else {
						reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12");
					}
						
					// The highlight stays on slot 12 after the second purchase.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [12].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "2000000000000");
					PlayerPrefs.SetInt ("EliteSalesmanClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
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
			} else if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 2) {
				// Third and final purchase. It completes slot 12 and opens slot 13.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"))) {
					commonCashMission ();
					BigInteger  gamescorenew = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));

					PlayerPrefs.SetString("gamescore",gamescorenew.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));	
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel12", "3");
					reputationLevel [12].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel12");
					if (PlayerPrefs.GetInt ("R13.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R13.earth.lvl_3");
						PlayerPrefs.SetInt ("R13.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation13_03");
					}
					// The price becomes "-". This is not parsed again, because the counter moves
					// to 3 and no branch handles that state.
					PlayerPrefs.SetString ("reputationPrice12", "-");
					 
					reputationPrice [12].text = PlayerPrefs.GetString ("reputationPrice12");
					// With the benefit stored as "Completed", every bongBarValue0 case, including
					// the default, shows "Completed".
					PlayerPrefs.SetString ("reputationBenifit12", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit [12].text = "Completed";
						} else {
							reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % ";
						}
					} else {
						reputationBenifit [12].text = PlayerPrefs.GetString ("reputationBenifit12");
					}
						

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// The highlight moves on to slot 13, the newly unlocked slot.
					reputationTransperntBox [13].gameObject.SetActive (true);


					PlayerPrefs.SetInt ("EliteSalesmanClick", 3);
					// Setting reputationlock13 to 1 is what lets slot 13's own handler accept
					// purchases.
					PlayerPrefs.SetInt ("reputationlock13", 1);
					PlayerPrefs.SetString ("tatalreput", "5000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					PlayerPrefs.SetString ("reputationLevel13", "0");
					reputationLevel [13].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel13");

					// "reputationPrice13" must already hold a numeric string, or Parse throws
					// here. The value is written back unchanged and then shown formatted.
					BigInteger  reputationPricenew = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("reputationPrice13",reputationPricenew.ToString());
					reputationPrice [13].text = Calculations(PlayerPrefs.GetString ("reputationPrice13"));
					// Seeds slot 13's benefit text, which then receives the same bongBarValue0
					// bonus suffix as slot 12.
					PlayerPrefs.SetString ("reputationBenifit13", "10T");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed")) {
							reputationBenifit [13].text = "Completed";
						} else {
							reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13") + " + 5 % ";
						}
					} else {
						reputationBenifit [13].text = PlayerPrefs.GetString ("reputationBenifit13");
					}
						
					// Reveals slot 13 by hiding its lock overlay and showing its info and benefit
					// elements.
					reputationLock [13].gameObject.SetActive (false);
					reputationInfo [13].SetActive (true);
					reputationBenifit [13].gameObject.SetActive (true);

					// The final purchase also advances the shared event counter under the same
					// game-level threshold.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// On insufficient funds, slot 12 stays at level 2 and the counter stays at 2.
					storePopUp.SetActive (true);
				}

			}
		}
	}
}
