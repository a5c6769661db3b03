/*
 * Handles a purchase click on reputation slot 6, a three-step upgrade track whose whole state
 * lives in PlayerPrefs. Each click reads the step counter "DeliveryBoyClick" and, if the cash
 * string "gamescore" covers "reputationPrice6", takes the price, raises the level, reprices the
 * next step, refreshes labels and highlights, and advances the event counter. If cash is short,
 * only the store pop-up opens. The third step marks slot 6 "Completed", unlocks slot 7 with
 * "reputationlock7" and fills in slot 7's labels, so slot 7 work depends on this method having
 * run.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Prime31;

public partial class GameManager : MonoBehaviour {

	#region Reputation Levels
	/// <summary>
	/// Does nothing while "reputationlock6" is not 1, or once the counter reaches 3 (or holds any
	/// value other than 0, 1 or 2). Because progress is stored in PlayerPrefs, it survives
	/// restarts.
	/// </summary>
	public void DeliveryBoyClick(){
		if (PlayerPrefs.GetInt ("reputationlock6") == 1) {
			//first reputation level
			if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) {
				// Cash and prices are stored as decimal strings and compared as BigInteger, so
				// they can exceed long range. Parse throws if either key is missing or holds
				// non-numeric text.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					// Runs before the deduction below, so it still sees the balance from before
					// the purchase.
					commonCashMission ();
					// The >= check above keeps the result at zero or more. Example: 5,000,000 cash
					// minus a 1,200,000 price leaves 3,800,000.
					BigInteger frndLvlPrice = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", frndLvlPrice.ToString ());
					// Chooses the formatter by digit count: balances up to six digits (0 to
					// 999,999) go to CalculationBelow. Longer ones, such as "3800000" with seven
					// characters, go to Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "1");
					reputationLevel [6].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel6");
					// The event name doubles as a PlayerPrefs flag, so this Unity Analytics event
					// is sent at most once per device for this level.
					if (PlayerPrefs.GetInt ("R7.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R7.earth.lvl_1");
						PlayerPrefs.SetInt ("R7.earth.lvl_1", 1);
					}
					// The Flurry event is logged only while "prestigelevel" is 0 or 1.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation07_01");
					}
					// The next step costs twice the price just paid. Example: 1,200,000 becomes
					// 2,400,000.
					BigInteger frndLvlprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * (int)2;
					PlayerPrefs.SetString ("reputationPrice6", frndLvlprice.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));

					// Only the base benefit text is stored; any partner-tier bonus is added to the
					// label alone.
					PlayerPrefs.SetString ("reputationBenifit6", "2M");							
					// Activates slot 6's character object, which happens only on this first step.
					AllGameCharacters [6].SetActive (true);


					//Gold partner
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % ";
						}
						//Silver Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % ";
						}
						//Bronz Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % ";
						}
						//Start Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % ";
						}
					} else {
						// "bongBarValue0" values 4, 3, 2 and 1 append a 20, 15, 10 or 5 % suffix.
						// For example, 3 shows "2M + 15 % ". Any other value shows the stored text
						// as is.
						reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
					}

					// Clears all 29 highlight boxes before highlighting slot 6, so the array needs
					// at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [6].gameObject.SetActive (true);



					// "tatalreput" is set to a fixed figure for each step. The field is reloaded
					// from PlayerPrefs before commonlabelterrotriesvalues runs, so that call sees
					// the new value. Setting the counter to 1 sends the next click to the second
					// branch.
					PlayerPrefs.SetString("tatalreput","1000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// The clip offset and the local position are set as a matched pair with
					// opposite signs, 429.4 and -429.4.
					mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2 (0f, 429.4f);
					mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3 (0f, -429.4f, 0f);
					// Happens at most once, tracked by "reputationShowOnce6": closes the
					// reputation view, enables only slot 6's movement object and hides slot 6's
					// child object.
					if (PlayerPrefs.GetInt ("reputationShowOnce6") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [6].SetActive (true);
						AllGameCharactersChildObject [6].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce6", 1);
					}
					//To generate Event as per level
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						// The counter grows only once "gamelevel" reaches "eventtoshowafter".
						// commonEvent then fires on every purchase while the count is at or above
						// "EventToPopUp", since nothing here resets the count.
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// With too little cash nothing is charged or saved; only the store pop-up
					// opens.
					storePopUp.SetActive (true);
				}
				//second reputation level
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) {
				// The second step follows the same flow as the first, with its own analytics keys,
				// pricing and benefit.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					commonCashMission ();
					BigInteger frndLvlPrice = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", frndLvlPrice.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "2");
					reputationLevel [6].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel6");
					if (PlayerPrefs.GetInt ("R7.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R7.earth.lvl_2");
						PlayerPrefs.SetInt ("R7.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation07_02");
					}
					// Multiplies by 25 and then divides by 10, which gives 2.5 times the price
					// with integer truncation. Example: 2,400,000 becomes 6,000,000, and a price
					// of 3 becomes 7 (75 / 10).
					BigInteger frndLvlprice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")), BigInteger.Parse ("25"));
					BigInteger frndLvlPriceMatrix = BigInteger.Divide (frndLvlprice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice6", frndLvlPriceMatrix.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));

					// Replaces the first step's "2M" benefit. The tier chain below adds the
					// partner suffix to it.
					PlayerPrefs.SetString ("reputationBenifit6", "5M");
					//Gold partner
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % ";
						}
						//Silver Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % ";
						}
						//Bronz Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % ";
						}
						//Start Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % ";
						}
					} else {
						reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [6].gameObject.SetActive (true);

					// Counter 2 routes the next click to the final step, and the reputation total
					// rises to 2,000,000.
					PlayerPrefs.SetString("tatalreput","2000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					//To generate Event as per level
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					storePopUp.SetActive (true);
				}
				//third reputation level
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) {
				// The final step charges the 2.5-times price computed by the second step.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					commonCashMission ();
					BigInteger frndLvlPrice = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", frndLvlPrice.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel6", "3");

						reputationLevel [6].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel6");
					if (PlayerPrefs.GetInt ("R7.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R7.earth.lvl_3");
						PlayerPrefs.SetInt ("R7.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation07_03");
					}
					// "-" is never parsed again, because the counter becomes 3 and no branch reads
					// this key after that.
					PlayerPrefs.SetString ("reputationPrice6", "-");
					reputationPrice [6].text = PlayerPrefs.GetString ("reputationPrice6");

					// Because the text contains "Completed", every partner tier shows just
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit6", "Completed");
					//Gold partner
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % ";
						}
						//Silver Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % ";
						}
						//Bronz Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % ";
						}
						//Start Partner
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % ";
						}
					} else {
						reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
					}					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 7, the newly unlocked slot.
					reputationTransperntBox [7].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "5000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 3);
					// Unlocks slot 7. Counter 3 matches no branch, so later clicks on slot 6 do
					// nothing.
					PlayerPrefs.SetInt("reputationlock7",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					//reputation8
					{
						// Slot 7 starts at level 0. Its price is read from "reputationPrice7" and
						// written back with the same value, so that key must already hold a
						// number.
						PlayerPrefs.SetString ("reputationLevel7", "0");
						reputationLevel [7].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel7");
						BigInteger frndLvlprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
						PlayerPrefs.SetString ("reputationPrice7", frndLvlprice.ToString ());
						reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));
						// Slot 7's starting benefit, shown with the same partner-tier suffix rules
						// as slot 6.
						PlayerPrefs.SetString ("reputationBenifit7", "10M");


						//Gold partner
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = "Completed";
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % ";
							}
							//Silver Partner
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = "Completed";
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % ";
							}
							//Bronz Partner
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = "Completed";
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % ";
							}
							//Start Partner
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
								reputationBenifit [7].text = "Completed";
							} else {
								reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % ";
							}
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");
						}

						// Hides slot 7's lock and shows its info and benefit label, which makes
						// the slot purchasable.
						reputationLock [7].gameObject.SetActive (false);
						reputationInfo [7].SetActive (true);
						reputationBenifit [7].gameObject.SetActive (true);
						// On the final step the event counter moves once, inside the slot 7 setup,
						// rather than in a separate block as in the first two steps.
						if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
							PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
							if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
								commonEvent ();
							}
						}
					}
				} else {
					// As in the other steps, an unaffordable final step changes nothing and opens
					// the store.
					storePopUp.SetActive (true);
				}
			}
		}
	}
	#endregion
}
