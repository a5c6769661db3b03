/*
 * Buys the next level of reputation slot 22 in a three-step upgrade, keeping all progress in
 * PlayerPrefs. MainstreamSellerClick reads the step counter "MainstreamSellerClick" (0, 1 or 2)
 * and acts only when "reputationlock22" is 1 and the player can afford the price. On a purchase it
 * subtracts the price from "gamescore" as BigInteger decimal strings, raises the level, reprices
 * the slot and refreshes its labels, writes a fixed "tatalreput" total and calls
 * commonlabelterrotriesvalues. The third step marks slot 22 "Completed" and unlocks slot 23. When
 * cash is short the store popup opens, and every purchase may count toward the shared event popup.
 */
using System;
using System.Text;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless slot 22 is unlocked, and does nothing once the counter reaches 3 or
	/// holds any value other than 0, 1 or 2. Each successful branch moves the counter forward by
	/// one, so a click buys exactly one level.
	/// </summary>
	public void MainstreamSellerClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock22") == 1) {
			if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 0) {
				// Money and prices are kept as decimal strings and compared as BigInteger, so
				// values far beyond the range of long still compare correctly; Parse throws if
				// either stored string is not a number.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"))) {

					// Runs while "gamescore" still holds the balance from before this purchase.
					commonCashMission ();

					// The result is never negative because the branch is entered only when the
					// score is at least the price.
					BigInteger gam = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gam.ToString ());
					// Balances of at most six characters, up to 999999, are formatted with
					// CalculationBelow; longer ones such as 1234567 (seven digits) go through
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "1");
					reputationLevel [22].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel22");
					// The flag is set right after the event is sent, so each level event is
					// reported at most once per saved profile.
					if (PlayerPrefs.GetInt ("R23.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_1");
						PlayerPrefs.SetInt ("R23.earth.lvl_1",1);
					}

					// The Flurry event is logged only while "prestigelevel" is 0 or 1.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation23_01");
					}



					// The next price is the current price doubled, for example 1000 becomes 2000.
					BigInteger reputationPriceTemp22 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")) * 2;
					PlayerPrefs.SetString ("reputationPrice22", reputationPriceTemp22.ToString ());
					reputationPrice [22].text = Calculations (PlayerPrefs.GetString ("reputationPrice22"));

					// The benefit text is overwritten with a fixed value for level 1, and any
					// bonus suffix is added below for display only.
					PlayerPrefs.SetString ("reputationBenifit22", "20ac");

					AllGameCharacters [22].SetActive (true);

					// "bongBarValue0" values 1 to 4 append +5, +10, +15 or +20 % to the shown
					// benefit, and any other value shows the bare text; a benefit containing
					// "Completed" is shown as just "Completed".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 5 % ";
						}
					} else {
						reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22");
					}

					//mission32task2
					if (PlayerPrefs.GetInt ("completed94") == 0) {
						PlayerPrefs.SetInt ("completedmission32task2", 1);
						if (PlayerPrefs.GetInt ("completedmission32") == 0 &&
							PlayerPrefs.GetInt ("completedmission31") == 1 &&
							PlayerPrefs.GetInt ("completedmission30") == 1 &&
							PlayerPrefs.GetInt ("completedmission29") == 1 &&
							PlayerPrefs.GetInt ("completedmission28") == 1 &&
							PlayerPrefs.GetInt ("completedmission27") == 1 &&
							PlayerPrefs.GetInt ("completedmission26") == 1 &&
							PlayerPrefs.GetInt ("completedmission25") == 1 &&
							PlayerPrefs.GetInt ("completedmission24") == 1 &&
							PlayerPrefs.GetInt ("completedmission23") == 1 &&
							PlayerPrefs.GetInt ("completedmission22") == 1 &&
							PlayerPrefs.GetInt ("completedmission21") == 1 &&
							PlayerPrefs.GetInt ("completedmission20") == 1 &&
							PlayerPrefs.GetInt ("completedmission19") == 1 &&
							PlayerPrefs.GetInt ("completedmission18") == 1 &&
							PlayerPrefs.GetInt ("completedmission17") == 1 &&
							PlayerPrefs.GetInt ("completedmission16") == 1 &&
							PlayerPrefs.GetInt ("completedmission15") == 1 &&
							PlayerPrefs.GetInt ("completedmission14") == 1 &&
							PlayerPrefs.GetInt ("completedmission13") == 1 &&
							PlayerPrefs.GetInt ("completedmission12") == 1 &&
							PlayerPrefs.GetInt ("completedmission11") == 1 &&
							PlayerPrefs.GetInt ("completedmission10") == 1 &&
							PlayerPrefs.GetInt ("completedmission9") == 1 &&
							PlayerPrefs.GetInt ("completedmission8") == 1 &&
							PlayerPrefs.GetInt ("completedmission7") == 1 &&
							PlayerPrefs.GetInt ("completedmission6") == 1 &&
							PlayerPrefs.GetInt ("completedmission5") == 1 &&
							PlayerPrefs.GetInt ("completedmission4") == 1 &&
							PlayerPrefs.GetInt ("completedmission3") == 1 &&
							PlayerPrefs.GetInt ("completedmission2") == 1 &&
							PlayerPrefs.GetInt ("completedmission1") == 1 &&
							PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

							missionPopup.SetActive (true);
							missionPopupLabel.text = mission32task2;
							// missionPopupClose is started with a 3 second argument.
							StartCoroutine (missionPopupClose (3f));
						}
						PlayerPrefs.SetInt ("completed94", 1);
					}

					// Every one of the first 29 highlight boxes is hidden before box 22 is shown,
					// so only one stays visible; the array needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [22].gameObject.SetActive (true);


					// "tatalreput" is set to a fixed amount for the level, not added to the old
					// value. The field is reloaded from PlayerPrefs before
					// commonlabelterrotriesvalues so the saved value and the field agree.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// The clip offset and the content position use the same distance with opposite
					// signs, 2134.5 and -2134.5.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0.0f, 2134.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2134.5f, 0f);


					//charactermovement
					if (PlayerPrefs.GetInt ("reputationShowOnce22") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [22].SetActive (true);
						AllGameCharactersChildObject [22].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce22", 1);
					}

					// Event counting starts only once "gamelevel" reaches "eventtoshowafter"; each
					// purchase adds one to "eventCount", and commonEvent runs once the count
					// reaches "EventToPopUp". The count is not reset here.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// When the player cannot afford the price nothing is saved; only the store
					// popup opens.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"))) {

					commonCashMission ();

					BigInteger gam = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gam.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "2");
					reputationLevel [22].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel22");
					if (PlayerPrefs.GetInt ("R23.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_2");
						PlayerPrefs.SetInt ("R23.earth.lvl_2",1);
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation23_02");
					}

					// The price grows by a factor of 2.5 using integer math: multiplying by 25 and
					// then dividing by 10 drops any fraction, for example 2001 becomes 50025 and
					// then 5002.
					BigInteger reputationPriceTemp22 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")), BigInteger.Parse ("25"));
					BigInteger reputationPriceTemp23 = BigInteger.Divide (reputationPriceTemp22, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice22", reputationPriceTemp23.ToString ());
					reputationPrice [22].text = Calculations (PlayerPrefs.GetString ("reputationPrice22"));

					PlayerPrefs.SetString ("reputationBenifit22", "50ac");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 5 % ";
						}
					} else {
						reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22");
					}

					// The highlight stays on slot 22 after level 2.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [22].gameObject.SetActive (true);


					// Level 2 sets the fixed total to twice the level 1 value.
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Same event counting as in the level 1 branch.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// Same store popup on short cash as in the level 1 branch.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"))) {

					commonCashMission ();

					BigInteger gam = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
					PlayerPrefs.SetString ("gamescore", gam.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel22", "3");
					reputationLevel [22].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel22");
					if (PlayerPrefs.GetInt ("R23.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R23.earth.lvl_3");
						PlayerPrefs.SetInt ("R23.earth.lvl_3",1);
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation23_03");
					}

					// The price becomes the shown text "-". No branch parses it again because the
					// counter moves to 3 below.
					PlayerPrefs.SetString ("reputationPrice22", "-");
					reputationPrice [22].text = PlayerPrefs.GetString ("reputationPrice22");

					// Because this text contains "Completed", every bonus branch below shows just
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit22", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit22").Contains ("Completed")) {
							reputationBenifit [22].text = "Completed";
						} else {
							reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22") + " + 5 % ";
						}
					} else {
						reputationBenifit [22].text = PlayerPrefs.GetString ("reputationBenifit22");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After the last level the highlight moves to slot 23, the next one in line.
					reputationTransperntBox [23].gameObject.SetActive (true);


					PlayerPrefs.SetString ("tatalreput", "50000000000000000000000");
					PlayerPrefs.SetInt ("MainstreamSellerClick", 3);
					// This unlock flag is what the matching handler for slot 23 would check, in
					// the same way that "reputationlock22" gates this method.
					PlayerPrefs.SetInt ("reputationlock23", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 23 starts at level 0, shown as "LEVEL 0".
					PlayerPrefs.SetString ("reputationLevel23", "0");
					reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");

					// The stored price for slot 23 is parsed and saved again unchanged in value,
					// so it is written in plain BigInteger decimal form, for example "0500"
					// becomes "500"; Parse throws if the key does not hold a number.
					BigInteger reputationPriceTemp = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("reputationPrice23", reputationPriceTemp.ToString ());
					reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));
					// Slot 23 starts with its own benefit value, and the same bonus suffix rules
					// as slot 22 apply.
					PlayerPrefs.SetString ("reputationBenifit23", "100ac");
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


					// Hiding the lock and showing the info and benefit objects makes slot 23 ready
					// to buy in the panel.
					reputationLock [23].gameObject.SetActive (false);
					reputationInfo [23].SetActive (true);
					reputationBenifit [23].gameObject.SetActive (true);

					// Same event counting as in the earlier branches.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				} else {
					// Same store popup as in the earlier branches; the counter stays at 2, so the
					// last level can be tried again.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
