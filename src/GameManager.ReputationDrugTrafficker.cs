/*
 * Runs the three paid upgrade stages of reputation slot 23 from one click handler, driven by the
 * saved stage counter "DrugTraffickerClick". Score and prices are kept in PlayerPrefs as decimal
 * strings and parsed as BigInteger for each comparison and subtraction. Each affordable stage
 * deducts the price, refreshes the score, level, price and benefit labels, logs analytics, raises
 * the price, advances the counter and may raise a pending event; an unaffordable click only opens
 * the store popup. The last stage closes out slot 23 with a "-" price and "Completed" benefit,
 * then unlocks slot 24 and gives it level 0, its price and its first benefit.
 */
using UnityEngine;
using System;
using System.Text;
using System.Numerics;
using Prime31;


public partial class GameManager : MonoBehaviour {

	#region terrotry
	/// <summary>
	/// Does nothing unless reputationlock23 is 1. The stage counter reads 0 when the key is
	/// missing, and a value of 3 or more matches no branch, so clicks after the final stage are
	/// ignored.
	/// </summary>
	public void DrugTraffickerClick(){
		if (PlayerPrefs.GetInt ("reputationlock23") == 1) {
			if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 0) {//LvlA
				// The comparison is inclusive, so a score exactly equal to the price is enough and
				// leaves "0". BigInteger.Parse throws if either saved string is not a number.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {

					// Called only on an affordable purchase and before the score is reduced.
					commonCashMission ();

					BigInteger remainingscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", remainingscore.ToString());
					// Scores of up to six characters (at most 999999, since the remainder is never
					// negative here) go through CalculationBelow. Longer ones such as "1500000" go
					// through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel23", "1");
					reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
					// The key is also a saved flag, so this Unity Analytics event is sent only the
					// first time stage A is bought, and nothing here clears it.
					if (PlayerPrefs.GetInt ("R24.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_1");
						PlayerPrefs.SetInt ("R24.earth.lvl_1", 1);
					}

					// A missing prestigelevel reads 0, so the Flurry event is logged for prestige
					// 0 or 1 only.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation24_01");
					}
					// Stage A doubles the price for stage B, e.g. 1000 becomes 2000.
					BigInteger twicetheprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")) * 2;
					PlayerPrefs.SetString ("reputationPrice23", twicetheprice.ToString ());
					reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));

					PlayerPrefs.SetString ("reputationBenifit23", "200ac");
					AllGameCharacters [23].SetActive (true);
					// A bongBarValue0 of 1, 2, 3 or 4 appends +5, +10, +15 or +20 percent to the
					// benefit text, and any other value, 0 included, shows the plain benefit. A
					// benefit containing "Completed" shows just that word.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
						}
					} else {
						reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
					}

					// completed95 makes this block run once. The task flag is always set, but the
					// popup appears only when mission 32 is still open, missions 1 to 31 are all
					// done and missionNexttimerbuffer is 0 or less. completed95 is set even when
					// the popup is not shown, so this path never offers it again.
					if (PlayerPrefs.GetInt ("completed95") == 0) {
						PlayerPrefs.SetInt ("completedmission32task3", 1);
						if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1
						   && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1
						   && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1
						   && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1
						   && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1
						   && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1
						   && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1
						   && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1
						   && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1
						   && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1
						   && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1
						   && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission32task3;
							StartCoroutine (missionPopupClose (3f));
						}
						PlayerPrefs.SetInt ("completed95", 1);
					}

					// Hides the highlight boxes at indices 0 to 28, then shows only this slot's
					// box, so the array needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [23].gameObject.SetActive (true);

					// Each stage stores a fixed value: 1 followed by 23 zeros here, then 2 and 5
					// times that in the later stages. The field is read back from PlayerPrefs
					// before commonlabelterrotriesvalues runs, so the labels use the new value.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000000");
					PlayerPrefs.SetInt ("DrugTraffickerClick", 1);

					//Label Setting
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					//Label Setting

					//Up the ScrollView
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2134.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -2134.5f, 0);
					//Up the ScrollView

					if (PlayerPrefs.GetInt ("reputationShowOnce23") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);

						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [23].SetActive (true);
						AllGameCharactersChildObject [23].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce23", 1);
					}

					//Event After LvlA
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
					//Event After LvlA
				} else {
					// Nothing is deducted or saved when the player cannot afford the stage.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 1) {//Lvlb
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {

					commonCashMission ();

					BigInteger remainingscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", remainingscore.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel23", "2");
					reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
					if (PlayerPrefs.GetInt ("R24.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_2");
						PlayerPrefs.SetInt ("R24.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation24_02");
					}
					// The price grows to 2.5 times its value, using integer division that
					// truncates, e.g. 2001 * 25 = 50025, / 10 = 5002.
					BigInteger getreputationPrice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")), BigInteger.Parse ("25"));
					BigInteger getprice = BigInteger.Divide (getreputationPrice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice23", getprice.ToString ());
					reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));

					PlayerPrefs.SetString ("reputationBenifit23", "500ac");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
						}
					} else {
						reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
					}

					// The highlight stays on slot 23 after stage B.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [23].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "200000000000000000000000");
					PlayerPrefs.SetInt ("DrugTraffickerClick", 2);

					//Label Setting
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					//Label Setting

					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 2) {//LvlC
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {

					commonCashMission ();

					BigInteger remainingscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", remainingscore.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel23", "3");
					reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
					if (PlayerPrefs.GetInt ("R24.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R24.earth.lvl_3");
						PlayerPrefs.SetInt ("R24.earth.lvl_3", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation24_03");
					}
					// The "-" price is never parsed, because the only branches that parse
					// reputationPrice23 need a counter of 0, 1 or 2.
					PlayerPrefs.SetString ("reputationPrice23", "-");
					reputationPrice [23].text = PlayerPrefs.GetString ("reputationPrice23");

					// With "Completed" as the benefit, every bongBarValue0 branch shows only
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit23", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
						}
					} else {
						reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to the newly unlocked slot 24.
					reputationTransperntBox [24].gameObject.SetActive (true);

					PlayerPrefs.SetInt ("DrugTraffickerClick", 3);
					// Unlocking is saved before slot 24's labels are set. The counter is saved
					// first, so the stage cannot be bought twice.
					PlayerPrefs.SetInt ("reputationlock24", 1);

					PlayerPrefs.SetString ("tatalreput", "500000000000000000000000");

					//Label Setting
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					//Label Setting

					PlayerPrefs.SetString ("reputationLevel24", "0");
					reputationLevel [24].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel24");


					// Parsing and saving again leaves the numeric value unchanged but stores the
					// canonical BigInteger form, e.g. "007" becomes "7". A non-numeric stored
					// price throws here.
					BigInteger getprice1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("reputationPrice24", getprice1.ToString ());
					reputationPrice [24].text = Calculations (PlayerPrefs.GetString ("reputationPrice24"));
					// The first benefit of slot 24, shown with the same bongBarValue0 percentage
					// suffixes as slot 23.
					PlayerPrefs.SetString ("reputationBenifit24", "1ae");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 % ";
						}
					} else {
						reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
					}


					// Runs after slot 24's level, price and benefit are saved. The lock is then
					// hidden and the info and benefit views are shown.
					commonReputation ();
					reputationLock [24].gameObject.SetActive (false);
					reputationInfo [24].SetActive (true);
					reputationBenifit [24].gameObject.SetActive (true);
					//Event After LvlC
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						// Same event counting as the earlier stages.
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					// Unaffordable final stage: nothing is deducted or saved.
					storePopUp.SetActive (true);
				}
			}
		}
	}
	#endregion
}
