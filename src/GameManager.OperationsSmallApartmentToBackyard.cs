/*
 * Handles the buy buttons for five upgrade slots, indices 4 through 8, on the shared GameManager.
 * All state lives in PlayerPrefs as decimal strings parsed into BigInteger, so values never
 * overflow. A successful purchase always runs the same sequence: take the price from "gamescore",
 * raise the slot level, log analytics, add the slot's current benefit to a running total, raise
 * the benefit by a fixed step, double the price, and then either show a first-purchase gift or
 * advance the shared event counter. Slots 5 to 8 also require "reputationLevel5" to be at least 1.
 */
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Slot 4 has no reputation gate, so only the score check can refuse it. When the player cannot
	/// afford it, only the store popup is shown and no stored value changes.
	/// </summary>
	public void SmallApartmentWhiteWidowClick() {
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"))) {
			// Runs only on a successful purchase and before any value changes, so it sees the
			// score before the deduction.
			commonCashMission ();
			// The outer check guarantees the result is zero or more. For example, a score of 1500
			// and a price of 500 leave 1000.
			BigInteger A = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"));
			PlayerPrefs.SetString ("gamescore", A.ToString ());
			// Compares the digit count of the stored string: "999999" (6 chars) is formatted with
			// CalculationBelow, while "1000000" (7 chars) goes through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level is stored as a string and incremented with BigInteger, so a first purchase
			// turns "0" into "1". Every later step reads the new level.
			BigInteger B = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel4")) + System.Numerics.BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel4", B.ToString ());
			OperationsLevel [4].text = PlayerPrefs.GetString ("operationsLevel4");
			// The flag key includes the new level, so each level fires the Unity Analytics event
			// only once per device. For example, reaching level 1 sets the flag under
			// "O5.earth.lvl_1".
			if (PlayerPrefs.GetInt ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4")) == 0) {
				Analytics.CustomEvent ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"));
				PlayerPrefs.SetInt ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"), 1);
			}
			int x3 = PlayerPrefs.GetInt ("prestigelevel");
			// Flurry events are limited to prestige level 1 or lower and to the first three
			// levels, which gives names from "operations05_1" to "operations05_3". The int.Parse
			// call assumes the level still fits in an int.
			if (x3 <= 1) {
				if (int.Parse (PlayerPrefs.GetString ("operationsLevel4")) <= 3) {
					FlurryAnalytics.logEvent ("operations05_" + PlayerPrefs.GetString ("operationsLevel4"));
				}
			}
			// Adds the benefit that applies before this purchase's increase, because the step
			// below runs afterwards. If "operationsBenifit4" is 28000, "totalhrs" rises by 28000
			// and the benefit then becomes 56000.
			BigInteger C = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4"));
			PlayerPrefs.SetString ("totalhrs", C.ToString ());
			// Called after the total is saved, so it reads the updated "totalhrs".
			commonlabeloperationvalues ();
			// The benefit grows by a fixed 28000 per level, but the price doubles each time.
			BigInteger D = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4")) + System.Numerics.BigInteger.Parse ("28000");
			PlayerPrefs.SetString ("operationsBenifit4", D.ToString ());
			OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4"));
			// The price doubles on each purchase: 500 becomes 1000, then 2000, and so on.
			BigInteger E = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4")) * System.Numerics.BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice4", E.ToString ());
			OperationsPrice [4].text = Calculations (PlayerPrefs.GetString ("operationsPrice4"));
			// The gift branch runs once per slot, because its flag is set only after the popup is
			// shown. Until then, the event counter is not advanced for this slot.
			if (PlayerPrefs.GetInt ("operationgift4") == 0) {
				operationActiveObjects [4].SetActive (true);
				operationGiftPopup.SetActive (true);
				// Every claim label and prop is hidden first, so only this slot's gift shows in
				// the shared popup. This assumes "operationClaimGiftProps" is at least as long as
				// "operationClaimGiftLabel".
				for (int i = 0; i < operationClaimGiftLabel.Length; i++) {
					operationClaimGiftLabel [i].gameObject.SetActive (false);
					operationClaimGiftProps [i].SetActive (false);
				}
				operationClaimGiftLabel [4].gameObject.SetActive (true);
				operationClaimGiftProps [4].SetActive (true);
				PlayerPrefs.SetInt ("operationgift4", 1);
			} else {
				operationActiveObjects [4].SetActive (true);
				// Unlike slots 5 to 8, this slot counts toward events only while its level is 10
				// or below. For all slots, nothing counts until "gamelevel" reaches
				// "eventtoshowafter".
				if ((PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter"))  && (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel4")) <= System.Numerics.BigInteger.Parse ("10"))) {
					// All slots in this file share "eventCount". Each qualifying purchase adds
					// one, and commonEvent fires once the count reaches "EventToPopUp".
					PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
					if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
						commonEvent ();
					}
				}
			}
			// The loop assumes "OperationsTransperntBox" holds at least 29 entries. It clears
			// every highlight before enabling only this slot's box.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [4].gameObject.SetActive (true);
			// Runs last, after the score, level, totals, benefit and price have all been saved.
			commonOperations ();
		} else {
			// Shown only when the score is below the price. In that case nothing is deducted or
			// logged.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 5 follows the same purchase sequence as slot 4 but adds its benefit to "totalcapacity"
	/// instead of "totalhrs". Any "reputationLevel5" below 1 opens "checkOperationPopUp" before the
	/// score is read.
	/// </summary>
	public void LodgeBlueCheeseClick() {
		// This gate is checked before the price check, so a locked slot never shows the store
		// popup.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= System.Numerics.BigInteger.Parse ("1")) {
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5"))) {
				commonCashMission ();
				// The outer check guarantees the result cannot go negative.
				BigInteger A = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5"));
				PlayerPrefs.SetString ("gamescore", A.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				BigInteger B = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel5")) + System.Numerics.BigInteger.Parse ("1");
				PlayerPrefs.SetString ("operationsLevel5", B.ToString ());
				OperationsLevel [5].text = PlayerPrefs.GetString ("operationsLevel5");
				// This works like the one-time flag for slot 4, but the keys are prefixed "O6".
				// Level 2, for example, uses "O6.earth.lvl_2".
				if (PlayerPrefs.GetInt ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5")) == 0) {
					Analytics.CustomEvent ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"));
					PlayerPrefs.SetInt ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"), 1);
				}
				int x3 = PlayerPrefs.GetInt ("prestigelevel");
				if (x3 <= 1) {
					if (int.Parse (PlayerPrefs.GetString ("operationsLevel5")) <= 3) {
						FlurryAnalytics.logEvent ("operations06_" + PlayerPrefs.GetString ("operationsLevel5"));
					}
				}
				// "totalcapacity" is raised by the benefit before the 160000 step is added. For
				// example, 160000 is added and the stored benefit then becomes 320000.
				BigInteger C = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5"));
				PlayerPrefs.SetString ("totalcapacity", C.ToString ());
				commonlabeloperationvalues ();
				BigInteger D = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5")) + System.Numerics.BigInteger.Parse ("160000");
				PlayerPrefs.SetString ("operationsBenifit5", D.ToString ());
				OperationsBenifit [5].text = Calculations (PlayerPrefs.GetString ("operationsBenifit5"));
				// The price doubles on each purchase, independently of the benefit step.
				BigInteger E = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5")) * System.Numerics.BigInteger.Parse ("2");
				PlayerPrefs.SetString ("operationsPrice5", E.ToString ());
				OperationsPrice [5].text = Calculations (PlayerPrefs.GetString ("operationsPrice5"));
				// The first purchase of this slot shows its gift and sets the flag. Every later
				// purchase goes to the event-counting branch.
				if (PlayerPrefs.GetInt ("operationgift5") == 0) {
					operationActiveObjects [5].SetActive (true);
					operationGiftPopup.SetActive (true);
					for (int i = 0; i < operationClaimGiftLabel.Length; i++) {
						operationClaimGiftLabel [i].gameObject.SetActive (false);
						operationClaimGiftProps [i].SetActive (false);
					}
					operationClaimGiftLabel [5].gameObject.SetActive (true);
					operationClaimGiftProps [5].SetActive (true);
					PlayerPrefs.SetInt ("operationgift5", 1);
				} else {
					operationActiveObjects [5].SetActive (true);
					// There is no level limit here. Any purchase counts once "gamelevel" reaches
					// "eventtoshowafter".
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				// Shares the 29-entry highlight reset with the other slots and then highlights
				// index 5.
				for (int i = 0; i < 29; i++) {
					OperationsTransperntBox [i].gameObject.SetActive (false);
				}
				OperationsTransperntBox [5].gameObject.SetActive (true);
				commonOperations ();
			} else {
				storePopUp.SetActive (true);
			}
		} else {
			// Reached when "reputationLevel5" is below 1, whatever the score.
			checkOperationPopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 6 uses the same gate and sequence, with its benefit going to "totalhrs" and a step of
	/// 600000.
	/// </summary>
	public void CondoOGKushClick() {
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= System.Numerics.BigInteger.Parse ("1")) {
			// The score check runs only after the reputation gate has passed.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"))) {
				commonCashMission ();
				BigInteger A = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"));
				PlayerPrefs.SetString ("gamescore", A.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				BigInteger B = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel6")) + System.Numerics.BigInteger.Parse ("1");
				PlayerPrefs.SetString ("operationsLevel6", B.ToString ());
				OperationsLevel [6].text = PlayerPrefs.GetString ("operationsLevel6");
				// Uses the "O7" key prefix, so each level of this slot is reported once.
				if (PlayerPrefs.GetInt ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6")) == 0) {
					Analytics.CustomEvent ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"));
					PlayerPrefs.SetInt ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"), 1);
				}
				int x3 = PlayerPrefs.GetInt ("prestigelevel");
				if (x3 <= 1) {
					// Flurry names run from "operations07_1" to "operations07_3", and only at
					// prestige level 1 or lower.
					if (int.Parse (PlayerPrefs.GetString ("operationsLevel6")) <= 3) {
						FlurryAnalytics.logEvent ("operations07_" + PlayerPrefs.GetString ("operationsLevel6"));
					}
				}
				// Uses the pre-step benefit. If it is 600000, "totalhrs" grows by 600000 and the
				// benefit then becomes 1200000.
				BigInteger C = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6"));
				PlayerPrefs.SetString ("totalhrs", C.ToString ());
				commonlabeloperationvalues ();
				BigInteger D = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6")) + System.Numerics.BigInteger.Parse ("600000");
				PlayerPrefs.SetString ("operationsBenifit6", D.ToString ());
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6"));
				// Doubles from the price that was just paid.
				BigInteger E = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6")) * System.Numerics.BigInteger.Parse ("2");
				PlayerPrefs.SetString ("operationsPrice6", E.ToString ());
				OperationsPrice [6].text = Calculations (PlayerPrefs.GetString ("operationsPrice6"));
				// This slot's gift flag is independent of the other slots' flags.
				if (PlayerPrefs.GetInt ("operationgift6") == 0) {
					operationActiveObjects [6].SetActive (true);
					operationGiftPopup.SetActive (true);
					for (int i = 0; i < operationClaimGiftLabel.Length; i++) {
						operationClaimGiftLabel [i].gameObject.SetActive (false);
						operationClaimGiftProps [i].SetActive (false);
					}
					operationClaimGiftLabel [6].gameObject.SetActive (true);
					operationClaimGiftProps [6].SetActive (true);
					PlayerPrefs.SetInt ("operationgift6", 1);
				} else {
					operationActiveObjects [6].SetActive (true);
					// This counts into the same "eventCount" that every slot in this file shares.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				// Resets every highlight and then highlights index 6.
				for (int i = 0; i < 29; i++) {
					OperationsTransperntBox [i].gameObject.SetActive (false);
				}
				OperationsTransperntBox [6].gameObject.SetActive (true);
				commonOperations ();
			} else {
				storePopUp.SetActive (true);
			}
		} else {
			checkOperationPopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 7 matches slot 5 in feeding "totalcapacity", but its step is 1200000.
	/// </summary>
	public void BasementNYCDieselClick() {
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= System.Numerics.BigInteger.Parse ("1")) {
			// Both checks must pass before any stored value changes.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"))) {
				commonCashMission ();
				BigInteger A = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"));
				PlayerPrefs.SetString ("gamescore", A.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				BigInteger B = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel7")) + System.Numerics.BigInteger.Parse ("1");
				PlayerPrefs.SetString ("operationsLevel7", B.ToString ());
				OperationsLevel [7].text = PlayerPrefs.GetString ("operationsLevel7");
				// Uses the "O8" key prefix for one-time analytics per level.
				if (PlayerPrefs.GetInt ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7")) == 0) {
					Analytics.CustomEvent ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"));
					PlayerPrefs.SetInt ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"), 1);
				}
				int x3 = PlayerPrefs.GetInt ("prestigelevel");
				if (x3 <= 1) {
					if (int.Parse (PlayerPrefs.GetString ("operationsLevel7")) <= 3) {
						FlurryAnalytics.logEvent ("operations08_" + PlayerPrefs.GetString ("operationsLevel7"));
					}
				}
				// Adds the current benefit before the step, so a benefit of 1200000 adds 1200000
				// here and becomes 2400000 afterwards.
				BigInteger C = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7"));
				PlayerPrefs.SetString ("totalcapacity", C.ToString ());
				commonlabeloperationvalues ();
				BigInteger D = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7")) + System.Numerics.BigInteger.Parse ("1200000");
				PlayerPrefs.SetString ("operationsBenifit7", D.ToString ());
				OperationsBenifit [7].text = Calculations (PlayerPrefs.GetString ("operationsBenifit7"));
				// The price doubles per level, so it rises faster than the linear benefit.
				BigInteger E = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7")) * System.Numerics.BigInteger.Parse ("2");
				PlayerPrefs.SetString ("operationsPrice7", E.ToString ());
				OperationsPrice [7].text = Calculations (PlayerPrefs.GetString ("operationsPrice7"));
				// Shows this slot's gift only once; the flag is saved after the popup opens.
				if (PlayerPrefs.GetInt ("operationgift7") == 0) {
					operationActiveObjects [7].SetActive (true);
					operationGiftPopup.SetActive (true);
					for (int i = 0; i < operationClaimGiftLabel.Length; i++) {
						operationClaimGiftLabel [i].gameObject.SetActive (false);
						operationClaimGiftProps [i].SetActive (false);
					}
					operationClaimGiftLabel [7].gameObject.SetActive (true);
					operationClaimGiftProps [7].SetActive (true);
					PlayerPrefs.SetInt ("operationgift7", 1);
				} else {
					operationActiveObjects [7].SetActive (true);
					// Each qualifying purchase adds one to "eventCount".
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				// Resets every highlight and then highlights index 7.
				for (int i = 0; i < 29; i++) {
					OperationsTransperntBox [i].gameObject.SetActive (false);
				}
				OperationsTransperntBox [7].gameObject.SetActive (true);
				commonOperations ();
			} else {
				storePopUp.SetActive (true);
			}
		} else {
			checkOperationPopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 8 follows the "totalhrs" path with a step of 3600000 and also marks a mission task the
	/// first time it is bought.
	/// </summary>
	public void BackyardNorthernLightsClick() {
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= System.Numerics.BigInteger.Parse ("1")) {
			// Only an affordable purchase reaches the mission and analytics steps below.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8"))) {
				commonCashMission ();
				BigInteger A = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8"));
				PlayerPrefs.SetString ("gamescore", A.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				BigInteger B = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel8")) + System.Numerics.BigInteger.Parse ("1");
				PlayerPrefs.SetString ("operationsLevel8", B.ToString ());
				OperationsLevel [8].text = PlayerPrefs.GetString ("operationsLevel8");
				// The "completed23" flag makes this block run once. It records task 3 of mission 8
				// whether or not the popup appears.
				if (PlayerPrefs.GetInt ("completed23") == 0) {
					PlayerPrefs.SetInt ("completedmission8task3", 1);
					// The popup appears only if mission 8 is still open, missions 1 to 7 are all
					// marked 1, and "missionNexttimerbuffer" is zero or less. If any of these
					// fails, the task is still recorded and the popup is simply not shown.
					if ((PlayerPrefs.GetInt ("completedmission8") == 0) && (PlayerPrefs.GetInt ("completedmission7") == 1) && (PlayerPrefs.GetInt ("completedmission6") == 1) && (PlayerPrefs.GetInt ("completedmission5") == 1) && (PlayerPrefs.GetInt ("completedmission4") == 1) && (PlayerPrefs.GetInt ("completedmission3") == 1) && (PlayerPrefs.GetInt ("completedmission2") == 1) && (PlayerPrefs.GetInt ("completedmission1") == 1) && (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission8task3;
						// The popup text is set before the close coroutine starts, and the
						// coroutine receives the value 3.
						StartCoroutine (missionPopupClose (3));
					}
					// This flag is set even when the popup is skipped, so the block never runs
					// again.
					PlayerPrefs.SetInt ("completed23", 1);
				}
				// Uses the "O9" key prefix for one-time analytics per level.
				if (PlayerPrefs.GetInt ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8")) == 0) {
					Analytics.CustomEvent ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"));
					PlayerPrefs.SetInt ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"), 1);
				}
				int x3 = PlayerPrefs.GetInt ("prestigelevel");
				if (x3 <= 1) {
					if (int.Parse (PlayerPrefs.GetString ("operationsLevel8")) <= 3) {
						FlurryAnalytics.logEvent ("operations09_" + PlayerPrefs.GetString ("operationsLevel8"));
					}
				}
				// A benefit of 3600000 adds 3600000 to "totalhrs" and then becomes 7200000.
				BigInteger C = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8"));
				PlayerPrefs.SetString ("totalhrs", C.ToString ());
				commonlabeloperationvalues ();
				BigInteger D = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8")) + System.Numerics.BigInteger.Parse ("3600000");
				PlayerPrefs.SetString ("operationsBenifit8", D.ToString ());
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8"));
				// The price doubles after each purchase.
				BigInteger E = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8")) * System.Numerics.BigInteger.Parse ("2");
				PlayerPrefs.SetString ("operationsPrice8", E.ToString ());
				OperationsPrice [8].text = Calculations (PlayerPrefs.GetString ("operationsPrice8"));
				// The first purchase of this slot shows its gift instead of counting toward
				// events.
				if (PlayerPrefs.GetInt ("operationgift8") == 0) {
					operationActiveObjects [8].SetActive (true);
					operationGiftPopup.SetActive (true);
					for (int i = 0; i < operationClaimGiftLabel.Length; i++) {
						operationClaimGiftLabel [i].gameObject.SetActive (false);
						operationClaimGiftProps [i].SetActive (false);
					}
					operationClaimGiftLabel [8].gameObject.SetActive (true);
					operationClaimGiftProps [8].SetActive (true);
					PlayerPrefs.SetInt ("operationgift8", 1);
				} else {
					operationActiveObjects [8].SetActive (true);
					// Only purchases made after the first one reach this counting step.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				// Resets every highlight and then highlights index 8.
				for (int i = 0; i < 29; i++) {
					OperationsTransperntBox [i].gameObject.SetActive (false);
				}
				OperationsTransperntBox [8].gameObject.SetActive (true);
				commonOperations ();
			} else {
				storePopUp.SetActive (true);
			}
		} else {
			// Reached when "reputationLevel5" is below 1, just as for slots 5 to 7.
			checkOperationPopUp.SetActive (true);
		}
	}
}
