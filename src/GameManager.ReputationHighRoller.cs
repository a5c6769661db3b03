/*
 * Buys the next level of reputation slot 20, paying from the cash total kept as decimal text under
 * the PlayerPrefs key "gamescore" and handled as BigInteger. The saved "HighRollerClick" counter
 * picks which of three purchase steps runs; each step checks the price, deducts it, raises the
 * level, refreshes the price and benefit labels, and advances the counter. The third step marks
 * the slot completed and unlocks and fills in slot 21. State lives in PlayerPrefs and is copied
 * into UI labels and the tatalreput field. If cash falls short, the store popup opens and nothing
 * is saved.
 */
using UnityEngine;
using System;
using System.Numerics;
using System.Text;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	#region Reputation

	/// <summary>
	/// Nothing happens unless reputationlock20 is 1, or once the counter reaches 3, because no
	/// branch matches those values. The "gamescore" and price keys must hold integer text, or
	/// BigInteger.Parse throws a FormatException before anything is saved.
	/// </summary>
	public void HighRollerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock20") == 1)
		{
			// Step 0 buys level 1. Each step only advances the counter after a successful
			// purchase, so a failed check leaves the same step to retry.
			if (PlayerPrefs.GetInt("HighRollerClick") == 0)
			{
				// The test is >=, so an exact amount is enough: a score of 500 and a price of 500
				// leaves 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {

					// commonCashMission runs on every successful step, before the price is
					// deducted.
					commonCashMission ();

					// The check above keeps this difference at zero or above.
					BigInteger reputcost = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", reputcost.ToString ());

					// The formatter depends on digit count: "999999" (6 digits) goes through
					// CalculationBelow, and "1000000" (7 digits) goes through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel20", "1");
					reputationLevel [20].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel20");

						// The R21 flag is set right after the event, so this Unity Analytics event
						// is sent once per saved profile. The Flurry event below repeats whenever
						// this step runs with prestigelevel at 1 or less.
						if (PlayerPrefs.GetInt ("R21.earth.lvl_1") == 0) {
							Analytics.CustomEvent ("R21.earth.lvl_1");
							PlayerPrefs.SetInt ("R21.earth.lvl_1", 1);
						}
						if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
							FlurryAnalytics.logEvent ("reputation21_01");
						}

					// After level 1 the price doubles, for example 1000 becomes 2000.
					BigInteger reputation2prize = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
					PlayerPrefs.SetString ("reputationPrice20", reputation2prize.ToString());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// The benefit is stored as display text, and the label is built from it below.
					PlayerPrefs.SetString("reputationBenifit20", "200ab");

					AllGameCharacters [20].SetActive (true);
					// bongBarValue0 values 1 to 4 add a " + 5 % " to " + 20 % " suffix, and any
					// other value shows the plain text. The "Completed" test cannot match here,
					// because the benefit text was just overwritten.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}
					// Hides all 29 highlight boxes (indices 0 to 28) and then shows only slot
					// 20's, so the array needs at least 29 entries.
					for(int i=0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[20].gameObject.SetActive(true);
					// tatalreput is saved as fixed integer text for each level: 1e20 here, then
					// 2e20 and 5e20 in the later steps. The field is refreshed from PlayerPrefs
					// before commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 1);

					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// clipOffset and localPosition move by the same 1709.5 in opposite signs,
					// keeping the clip window and content aligned. Only the first step moves the
					// scroll view.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0,1709.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0.0f,-1709.5f,0.0f);

					// A one-time reveal: it closes the reputation panel, shows only movement entry
					// 20 and hides the character's child object. The flag stops it from happening
					// again on later profiles loads.
					if (PlayerPrefs.GetInt ("reputationShowOnce20") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for(int j = 0; j < charactermovementEach.Length; j++)
						{
							charactermovementEach [j].SetActive (false);
						}
						charactermovementEach [20].SetActive (true);
						AllGameCharactersChildObject [20].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce20", 1);
					}
					// eventCount only grows once gamelevel reaches eventtoshowafter. This code
					// does not reset it, so commonEvent is called on each purchase while the count
					// stays at or above EventToPopUp.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					// Not enough cash: only the store popup opens, and the counter, score and
					// price stay unchanged.
					storePopUp.SetActive (true);
				}

			} 
			else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
			{
				// Step 1 buys level 2 using the same check and deduction as step 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {

					commonCashMission ();

					BigInteger reputcost = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", reputcost.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel20", "2");
					reputationLevel [20].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel20");

						if (PlayerPrefs.GetInt ("R21.earth.lvl_2") == 0) {
							Analytics.CustomEvent ("R21.earth.lvl_2");
							PlayerPrefs.SetInt ("R21.earth.lvl_2", 1);
						}
						if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
							FlurryAnalytics.logEvent ("reputation21_02");
						}

					// The price is multiplied by 25 before dividing by 10, which gives ×2.5 with
					// integer truncation: 2001 gives 50025 / 10 = 5002.
					BigInteger reputation2pric1 = BigInteger.Multiply (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
					BigInteger reputation2prize = BigInteger.Divide (reputation2pric1, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice20", reputation2prize.ToString());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString("reputationBenifit20", "500ab");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}
					for(int i=0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[20].gameObject.SetActive(true);
					// The level-2 total is twice the level-1 value.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 2);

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

			}  else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
			{
				// Step 2 buys level 3 and finishes the slot.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {

					commonCashMission ();

					BigInteger reputcost = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", reputcost.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel20", "3");
					reputationLevel [20].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel20");

						if (PlayerPrefs.GetInt ("R21.earth.lvl_3") == 0) {
							Analytics.CustomEvent ("R21.earth.lvl_3");
							PlayerPrefs.SetInt ("R21.earth.lvl_3", 1);
						}
						if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
							FlurryAnalytics.logEvent ("reputation21_03");
						}

					// The price becomes "-", which is not a number. No branch parses it again,
					// because the counter moves to 3 and no branch matches 3.
					PlayerPrefs.SetString ("reputationPrice20", "-");
					reputationPrice [20].text = PlayerPrefs.GetString ("reputationPrice20");
					// With "Completed" stored, each bongBarValue0 case below shows just
					// "Completed".
					PlayerPrefs.SetString("reputationBenifit20", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}

					// completed82 makes this block run once. The task flag is always set, but the
					// popup appears only when missions 1 to 27 are done, 28 is not, and
					// missionNexttimerbuffer is at most 0. completed82 is set either way, so a
					// skipped popup is never retried.
					if (PlayerPrefs.GetInt ("completed82") == 0) {
						PlayerPrefs.SetInt ("completedmission28task2", 1);
						if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = mission28task2;
							// The popup label is set first, and then missionPopupClose is started
							// with a 3-second argument.
							StartCoroutine (missionPopupClose (3f));
						}
						PlayerPrefs.SetInt ("completed82", 1);
					}

					for(int i=0;i<29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 21, the next slot to buy.
					reputationTransperntBox[21].gameObject.SetActive(true);
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000");
					PlayerPrefs.SetInt ("HighRollerClick", 3);
					// The counter reaches its final value and slot 21 is unlocked in the same
					// step, so slot 21 opens exactly when slot 20 is finished.
					PlayerPrefs.SetInt ("reputationlock21", 1);

					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 21 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel21", "0");
					reputationLevel [21].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel21");
					// Parsing and writing back rewrites reputationPrice21 in BigInteger's
					// canonical form, and throws if the saved text is not an integer.
					BigInteger reputation3prize = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("reputationPrice21", reputation3prize.ToString());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					// Slot 21 gets its starting benefit text, and the same bongBarValue0 suffix
					// rules as slot 20 then apply to its label.
					PlayerPrefs.SetString("reputationBenifit21", "1ac");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].text = "Completed";
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 5 % ";
						}
					} else {
						reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21");
					}

					// commonReputation runs after all of slot 21's labels and saved values are in
					// place.
					commonReputation ();

					// Hides slot 21's lock and shows its info and benefit label, matching the
					// reputationlock21 flag set above.
					reputationLock [21].gameObject.SetActive (false);
					reputationInfo [21].SetActive (true);
					reputationBenifit [21].gameObject.SetActive (true);

					// This step counts toward the event popup in the same way as the two earlier
					// steps.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}

				} else {
					// Not enough cash for the final level: the store popup opens, and the slot
					// stays at level 2.
					storePopUp.SetActive (true);
				}

			}
		}
	}

	#endregion
}
