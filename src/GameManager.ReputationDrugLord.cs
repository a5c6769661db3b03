/*
 * Runs a three-stage purchase for reputation slot 27, with all progress kept in PlayerPrefs
 * strings and ints. A click does nothing unless "reputationlock27" is 1, and "DrugLordClick" (0, 1
 * or 2) picks the stage. Each stage compares the cash in "gamescore" with "reputationPrice27" as
 * BigIntegers. If the player can pay, it deducts the price, refreshes the score, level, price and
 * benefit labels, logs one-time analytics, stores a fixed "tatalreput" value and advances the
 * stage counter. Otherwise it only opens the store popup. The last stage marks slot 27 "Completed"
 * and unlocks slot 28.
 */
using System;
using System.Numerics;
using UnityEngine;
using Prime31;
using UnityEngine.Advertisements;
using I2.Loc;
using GameAnalyticsSDK;
using UnityEngine.Analytics;
using Eppy;
using TELTARA.Social;


public partial class GameManager : MonoBehaviour {

	#region mission

	/// <summary>
	/// Any value of "DrugLordClick" other than 0, 1 or 2 matches no branch, so once it reaches 3
	/// further clicks change nothing. BigInteger.Parse throws if "gamescore" or the price is not an
	/// integer string. After the final stage the price is "-", but no branch parses it again.
	/// </summary>
	public void DrugLordClick(){
		if (PlayerPrefs.GetInt ("reputationlock27") == 1) {
			if (PlayerPrefs.GetInt ("DrugLordClick") == 0) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					// commonCashMission runs before the deduction, so anything it reads from
					// "gamescore" is still the balance before the purchase.
					commonCashMission ();
					// The >= guard above keeps the result from going negative. For example, a
					// score of 5000 and a price of 3000 leave 2000.
					BigInteger bigint = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("gamescore", "" + bigint);
					// A string of six characters or fewer (up to 999999) is formatted by
					// CalculationBelow, and longer ones by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is stored as a string and copied straight into the "LEVEL n"
					// label.
					PlayerPrefs.SetString ("reputationLevel27", "1");
					reputationLevel [27].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel27");
					// A PlayerPrefs flag with the same name as the event lets this Unity Analytics
					// event be sent only once, however often the code is reached.
					if (PlayerPrefs.GetInt ("R28.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R28.earth.lvl_1");
						PlayerPrefs.SetInt ("R28.earth.lvl_1", 1);
					}

					// The Flurry event is logged only while "prestigelevel" is 0 or 1 (or below).
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {				
						FlurryAnalytics.logEvent ("reputation28_01");
					}

					// After the first purchase the next price doubles, for example 1000 becomes
					// 2000.
					BigInteger priceReputation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27")) * 2;
					PlayerPrefs.SetString ("reputationPrice27", "" + priceReputation);
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("reputationBenifit27", "2ae");				
					AllGameCharacters [27].SetActive (true);

					// The bonus suffix follows "bongBarValue0": 4 adds 20 %, 3 adds 15 %, 2 adds
					// 10 %, 1 adds 5 %, and any other value shows the bare benefit. A benefit
					// containing "Completed" is shown as just "Completed".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}

					// This block runs once, because "completed107" is set to 1 whatever happens
					// inside. It always marks task 3 of mission 36. The popup appears only if
					// mission 36 is not yet completed, missions 1 to 35 are all completed, and
					// "missionNexttimerbuffer" is 0 or less.
					if (PlayerPrefs.GetInt ("completed107") == 0) {						
						PlayerPrefs.SetInt ("completedmission36task3", 1);
						if (PlayerPrefs.GetInt ("completedmission36") == 0) {
							if (PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 &&
								PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
								if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {									
									missionPopup.SetActive (true);
									missionPopupLabel.text = mission36task3;
									// The popup is shown with the mission36task3 text and closed
									// by the coroutine after 3 seconds.
									StartCoroutine (missionPopupClose (3f));
								}				
							}
						}
						PlayerPrefs.SetInt ("completed107", 1);			
					}

					// Hides all 29 highlight boxes and then shows only box 27, so
					// reputationTransperntBox needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [27].gameObject.SetActive (true);

					// "tatalreput" is saved first, and the field is then reloaded from PlayerPrefs
					// before commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000000000000");
					// The stage counter moves forward only after all the other updates of this
					// stage are saved.
					PlayerPrefs.SetInt ("DrugLordClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// The clip offset and the local position use the same 2562.7 magnitude with
					// opposite signs, so the two scroll settings stay in step.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2562.7f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -2562.7f, 0);

					// Shown only on the first purchase: the reputation panel closes and the
					// charactermovement view opens with only entry 27 active. The child object of
					// character 27 is hidden, and "reputationShowOnce27" stops this from running
					// again.
					if (PlayerPrefs.GetInt ("reputationShowOnce27") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);					
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [27].SetActive (true);
						AllGameCharactersChildObject [27].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce27", 1);
					}
					// Once "gamelevel" reaches "eventtoshowafter", each purchase adds one to
					// "eventCount". commonEvent fires when the count reaches "EventToPopUp", and
					// this method never resets the count.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					// When cash is short nothing is deducted or saved; only the store popup opens.
					storePopUp.SetActive (true);
				}
			}else if (PlayerPrefs.GetInt ("DrugLordClick") == 1) {
				// The second stage repeats the first stage's cash check and deduction, but it does
				// not reposition the scroll view or show the character reveal.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					commonCashMission ();
					BigInteger bigint = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("gamescore", "" + bigint);
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel27", "2");
					reputationLevel [27].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel27");
					if (PlayerPrefs.GetInt ("R28.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R28.earth.lvl_2");
						PlayerPrefs.SetInt ("R28.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {				
						FlurryAnalytics.logEvent ("reputation28_02");
					}

					// The next price is multiplied by 25 and integer-divided by 10, a 2.5× rise
					// with truncation. For example, 2001 becomes 50025 / 10 = 5002.
					BigInteger priceReputation = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27")), BigInteger.Parse ("25"));
					BigInteger priceReputation1 = BigInteger.Divide (priceReputation, BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("reputationPrice27", "" + priceReputation1);
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					// Benefit text for level 2 of slot 27.
					PlayerPrefs.SetString ("reputationBenifit27", "5ae");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}

					// Highlight box 27 stays selected at this stage.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [27].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugLordClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// Same event counting as after the first stage.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					storePopUp.SetActive (true);
				}
			}else if (PlayerPrefs.GetInt ("DrugLordClick") == 2) {
				// The final stage of slot 27 also opens slot 28.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"))) {
					commonCashMission ();
					BigInteger bigint = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("gamescore", "" + bigint);
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel27", "3");
					reputationLevel [27].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel27");
					if (PlayerPrefs.GetInt ("R28.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R28.earth.lvl_3");
						PlayerPrefs.SetInt ("R28.earth.lvl_3", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {				
						FlurryAnalytics.logEvent ("reputation28_03");
					}

					// The price becomes the literal "-". It is shown as it is, without
					// Calculations, because it is no longer a number.
					PlayerPrefs.SetString ("reputationPrice27","-");
					reputationPrice [27].text = PlayerPrefs.GetString ("reputationPrice27");
					// With the benefit set to "Completed", every branch of the chain below shows
					// "Completed", whatever "bongBarValue0" holds.
					PlayerPrefs.SetString ("reputationBenifit27", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 28, the slot unlocked below.
					reputationTransperntBox [28].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "5000000000000000000000000000");
					PlayerPrefs.SetInt ("DrugLordClick", 3);
					// Sets "reputationlock28" to 1 in the same step as the final stage counter.
					PlayerPrefs.SetInt ("reputationlock28", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 28 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel28", "0");
					reputationLevel [28].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel28");

					// Parsing "reputationPrice28" and saving it again rewrites it in BigInteger's
					// own string form, for example "007" becomes "7". The parse throws if the
					// stored value is not an integer.
					BigInteger priceReputation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
					PlayerPrefs.SetString ("reputationPrice28", "" + priceReputation);
					reputationPrice [28].text = Calculations (PlayerPrefs.GetString ("reputationPrice28"));
					// Starting benefit text for slot 28, decorated by the same "bongBarValue0"
					// chain as slot 27.
					PlayerPrefs.SetString ("reputationBenifit28", "10ae");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit28").Contains ("Completed")) {
							reputationBenifit [28].text = "Completed";
						} else {
							reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit [28].text = PlayerPrefs.GetString ("reputationBenifit28");
					}

					// Shows slot 28 as available: its lock is hidden and its info and benefit
					// objects are shown.
					reputationLock [28].gameObject.SetActive (false);
					reputationInfo [28].SetActive (true);
					reputationBenifit [28].gameObject.SetActive (true);
					// The final purchase also counts toward the event popup.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// Cash short at the final stage: slot 27 stays at level 2 and slot 28 stays
					// locked.
					storePopUp.SetActive (true);
				}
			}		
		}
	}
	#endregion
}
