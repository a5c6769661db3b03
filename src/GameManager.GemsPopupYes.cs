/*
 * Applies the reward for a gem purchase that the player has just confirmed in the yes/no popup.
 * Each purchase has its own slot in the gemsYesNoBool array, which must be set before
 * GemsPopupYesClick runs. The handler checks the nine slots in order. For each slot that is set,
 * it deducts that slot's gem cost from the stored "gemsscore", changes saved game values,
 * refreshes labels, shows a result popup, sends an analytics event and clears the slot. All
 * balances live in PlayerPrefs as decimal strings, so they are parsed with BigInteger on every
 * read and saved again with ToString. Slots 0 to 3 add tiered cash, slot 5 doubles cash, slots 6
 * and 7 double saved income values, slot 4 turns on an autoclicker and slot 8 runs a prestige
 * restart.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Numerics;
using UnityEngine.Analytics;
using Assets.SimpleAndroidNotifications;
using UnityEngine.SocialPlatforms.Impl;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each slot is tested with its own if, not else-if. If several slots are true at once, every
	/// matching branch runs in index order and each one charges gems. The branches read every
	/// balance from PlayerPrefs rather than from fields, except territorytotal in slot 6. A stored
	/// value that is not a valid integer string makes BigInteger.Parse throw. That ends the click
	/// partway through: any gem deduction already written stays saved, and the slot being handled
	/// is not cleared.
	/// </summary>
	public void GemsPopupYesClick()
	{
		// The confirmation popup is hidden before any branch runs, so it closes even if a later
		// parse throws.
		gemsYesNoPopUp.SetActive (false);

		if (gemsYesNoBool [0]) {
			// Gems are deducted before the reward is applied, and the label is then rebuilt from
			// the stored string so it shows what was saved. The cost per entry is 72, 210, 1200,
			// 3750, 36, 57, 51, 57 and 72 for entries 0 to 8.
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse(PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse("72")).ToString ());
			// The gem label always goes through Calculations, whatever the length of the new gem
			// balance. Only the cash label below switches between two formatters.
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			// The tier is picked from the cash balance before the boost. From 0 to 20,000,000,000
			// the bonus is 2,000,000. Above that, up to 2×10^16, it is 2×10^11; up to 2×10^22 it
			// is 2×10^17; up to 2×10^28 it is 2×10^23; anything larger gets 2×10^29. Past the
			// first tier the bonus is ten times the tier's lower bound, so 30,000,000,000 becomes
			// 230,000,000,000. A negative balance matches no branch and is left unchanged,
			// although the gems were already taken.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
				// cashboost is a field, so after the click it still holds the new cash balance,
				// not the bonus alone.
				cashboost = BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
				cashboost = BigInteger.Parse ("200000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				cashboost = BigInteger.Parse ("200000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				cashboost = BigInteger.Parse ("200000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				cashboost = BigInteger.Parse ("200000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", cashboost.ToString ());
			}

			// The formatter is chosen by the character count of the stored string. 999999 has six
			// characters and goes to CalculationBelow, while 1000000 has seven and goes to
			// Calculations. A leading minus sign counts toward the length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The "noFbiOnpurchase" key is set to 1 by slots 0, 1, 2, 3, 5, 6 and 7. Slots 4 and 8
			// leave it untouched.
			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			// Slots 0 to 7 reuse the same result popup. Every label is hidden first, then only the
			// label whose index matches the slot is shown, so commonIAPPopupLables needs at least
			// eight entries. When several slots run in one click, the label of the last one stays
			// visible.
			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [0].SetActive (true);

			// Each slot sends its own fixed event name with no parameters, after its reward has
			// been saved.
			Analytics.CustomEvent ("creditboost.earth.success");

			// Clearing the slot at the end stops the next confirmation click from applying the
			// same purchase again.
			gemsYesNoBool [0] = false;
		}

		// Slot 1 uses the same five cash tiers as slot 0, with bonuses three times larger:
		// 6,000,000, 6×10^11, 6×10^17, 6×10^23 and 6×10^29. A balance of 1,000 becomes 6,001,000.
		if (gemsYesNoBool [1]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse(PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse("210")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
				// extraBoost is a field and keeps the new balance after the call.
				extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
				extraBoost = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				extraBoost = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				extraBoost = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", extraBoost.ToString ());
			}

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [1].SetActive (true);

			Analytics.CustomEvent ("extraboost.earth.success");

			gemsYesNoBool [1] = false;
		}

		// Slot 2 keeps the same tier bounds, but its bonuses grow faster than slot 0's. The first
		// tier adds 1,000,000,000 and the second adds 10^15, so a balance of 1,000 becomes
		// 1,000,001,000.
		if (gemsYesNoBool [2]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse(PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse("1200")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
				// crazyBoost is a field; like cashboost, it is left holding the full new balance.
				crazyBoost = BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
				crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", crazyBoost.ToString ());
			}

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [2].SetActive (true);

			Analytics.CustomEvent ("crazyboost.earth.success");

			gemsYesNoBool [2] = false;
		}

		// Slot 3 has the largest tiered bonuses: 10,000,000,000 in the first tier and 10^16 in the
		// second. The first tier's upper bound is inclusive, so a balance of exactly
		// 20,000,000,000 still gets the first-tier bonus and becomes 30,000,000,000.
		if (gemsYesNoBool [3]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse(PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse("3750")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
				// superCrazyBoost is a field that holds the new balance until it is written back
				// to "gamescore".
				superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
				superCrazyBoost = BigInteger.Parse ("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString ());
			}

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [3].SetActive (true);

			Analytics.CustomEvent ("supercrazyboost.earth.success");

			gemsYesNoBool [3] = false;
		}

		// Slot 4 costs 36 gems and changes no balance. It only records the purchase in a saved
		// flag and swaps the store view for the autoclicker popup.
		if (gemsYesNoBool [4]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse ("36")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			// The autoclicker popup is opened and the store is closed before the result popup is
			// activated.
			autoclickerPopUp.SetActive (true);
			store.SetActive (false);

			// This handler only sets "magicautoclick60Sec" to 1 and never reads it back.
			PlayerPrefs.SetInt ("magicautoclick60Sec", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [4].SetActive (true);

			Analytics.CustomEvent ("autoclicker.earth.success");

			gemsYesNoBool [4] = false;
		}

		// Slot 5 doubles the cash balance once. A balance of 1,250 becomes 2,500, zero stays zero,
		// and a negative balance doubles away from zero.
		if (gemsYesNoBool [5]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse ("57")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			// Unlike slots 0 to 3 there is no tier lookup, so the gain is as large as the balance
			// itself.
			BigInteger doublemoney30Sec = BigInteger.Parse ("2") * BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", doublemoney30Sec.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [5].SetActive (true);

			Analytics.CustomEvent ("doublebalance.earth.success");

			gemsYesNoBool [5] = false;
		}

		// Slot 6 doubles 29 territory values stored under "territoriesBenifit0" to
		// "territoriesBenifit28". It also doubles 29 values under "doubleterritoriesBenifit0" to
		// "doubleterritoriesBenifit28" and the territory total, then redraws the territory labels.
		if (gemsYesNoBool [6]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse ("51")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			// Each value is added to itself, which doubles it: 150 becomes 300. Every one of the
			// 29 keys must already hold an integer string. Otherwise the parse throws, and the
			// keys before it stay doubled while the ones after it keep their old values.
			BigInteger doublemoneyperSec = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"));
			PlayerPrefs.SetString ("territoriesBenifit0", doublemoneyperSec.ToString ());

			BigInteger doublemoneyperSec1 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"));
			PlayerPrefs.SetString ("territoriesBenifit1", doublemoneyperSec1.ToString ());

			BigInteger doublemoneyperSec2 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
			PlayerPrefs.SetString ("territoriesBenifit2", doublemoneyperSec2.ToString ());

			BigInteger doublemoneyperSec3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"));
			PlayerPrefs.SetString ("territoriesBenifit3", doublemoneyperSec3.ToString ());

			BigInteger doublemoneyperSec4 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
			PlayerPrefs.SetString ("territoriesBenifit4", doublemoneyperSec4.ToString ());

			BigInteger doublemoneyperSec5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"));
			PlayerPrefs.SetString ("territoriesBenifit5", doublemoneyperSec5.ToString ());

			BigInteger doublemoneyperSec6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
			PlayerPrefs.SetString ("territoriesBenifit6", doublemoneyperSec6.ToString ());

			BigInteger doublemoneyperSec7 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
			PlayerPrefs.SetString ("territoriesBenifit7", doublemoneyperSec7.ToString ());

			BigInteger doublemoneyperSec8 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
			PlayerPrefs.SetString ("territoriesBenifit8", doublemoneyperSec8.ToString ());

			BigInteger doublemoneyperSec9 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
			PlayerPrefs.SetString ("territoriesBenifit9", doublemoneyperSec9.ToString ());

			BigInteger doublemoneyperSec10 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
			PlayerPrefs.SetString ("territoriesBenifit10", doublemoneyperSec10.ToString ());

			BigInteger doublemoneyperSec11 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
			PlayerPrefs.SetString ("territoriesBenifit11", doublemoneyperSec11.ToString ());

			BigInteger doublemoneyperSec12 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
			PlayerPrefs.SetString ("territoriesBenifit12", doublemoneyperSec12.ToString ());

			BigInteger doublemoneyperSec13 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territoriesBenifit13", doublemoneyperSec13.ToString ());

			BigInteger doublemoneyperSec14 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
			PlayerPrefs.SetString ("territoriesBenifit14", doublemoneyperSec14.ToString ());

			BigInteger doublemoneyperSec15 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
			PlayerPrefs.SetString ("territoriesBenifit15", doublemoneyperSec15.ToString ());

			BigInteger doublemoneyperSec16 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"));
			PlayerPrefs.SetString ("territoriesBenifit16", doublemoneyperSec16.ToString ());

			BigInteger doublemoneyperSec17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
			PlayerPrefs.SetString ("territoriesBenifit17", doublemoneyperSec17.ToString ());

			BigInteger doublemoneyperSec18 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
			PlayerPrefs.SetString ("territoriesBenifit18", doublemoneyperSec18.ToString ());

			BigInteger doublemoneyperSec19 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
			PlayerPrefs.SetString ("territoriesBenifit19", doublemoneyperSec19.ToString ());

			BigInteger doublemoneyperSec20 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
			PlayerPrefs.SetString ("territoriesBenifit20", doublemoneyperSec20.ToString ());

			BigInteger doublemoneyperSec21 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territoriesBenifit21", doublemoneyperSec21.ToString ());

			BigInteger doublemoneyperSec22 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territoriesBenifit22", doublemoneyperSec22.ToString ());

			BigInteger doublemoneyperSec23 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"));
			PlayerPrefs.SetString ("territoriesBenifit23", doublemoneyperSec23.ToString ());

			BigInteger doublemoneyperSec24 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"));
			PlayerPrefs.SetString ("territoriesBenifit24", doublemoneyperSec24.ToString ());

			BigInteger doublemoneyperSec25 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"));
			PlayerPrefs.SetString ("territoriesBenifit25", doublemoneyperSec25.ToString ());

			BigInteger doublemoneyperSec26 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"));
			PlayerPrefs.SetString ("territoriesBenifit26", doublemoneyperSec26.ToString ());

			BigInteger doublemoneyperSec27 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"));
			PlayerPrefs.SetString ("territoriesBenifit27", doublemoneyperSec27.ToString ());

			BigInteger doublemoneyperSec28 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"));
			PlayerPrefs.SetString ("territoriesBenifit28", doublemoneyperSec28.ToString ());

			// This second set is doubled by multiplying by 2, which gives the same result as the
			// self-addition above. The local names are numbered one higher than their keys:
			// dobuleclickValue1 holds key 0 and dobuleclickValue29 holds key 28.
			BigInteger dobuleclickValue1 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit0", dobuleclickValue1.ToString ());

			BigInteger dobuleclickValue2 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit1", dobuleclickValue2.ToString ());

			BigInteger dobuleclickValue3 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit2", dobuleclickValue3.ToString ());

			BigInteger dobuleclickValue4 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit3", dobuleclickValue4.ToString ());

			BigInteger dobuleclickValue5 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit4", dobuleclickValue5.ToString ());

			BigInteger dobuleclickValue6 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit5", dobuleclickValue6.ToString ());

			BigInteger dobuleclickValue7 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit6", dobuleclickValue7.ToString ());

			BigInteger dobuleclickValue8 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit7", dobuleclickValue8.ToString ());

			BigInteger dobuleclickValue9 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit8", dobuleclickValue9.ToString ());

			BigInteger dobuleclickValue10 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit9", dobuleclickValue10.ToString ());

			BigInteger dobuleclickValue11 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit10", dobuleclickValue11.ToString ());

			BigInteger dobuleclickValue12 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit11", dobuleclickValue12.ToString ());

			BigInteger dobuleclickValue13 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit12", dobuleclickValue13.ToString ());

			BigInteger dobuleclickValue14 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit13", dobuleclickValue14.ToString ());

			BigInteger dobuleclickValue15 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit14", dobuleclickValue15.ToString ());

			BigInteger dobuleclickValue16 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit15", dobuleclickValue16.ToString ());

			BigInteger dobuleclickValue17 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit16", dobuleclickValue17.ToString ());

			BigInteger dobuleclickValue18 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit17", dobuleclickValue18.ToString ());

			BigInteger dobuleclickValue19 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit18", dobuleclickValue19.ToString ());

			BigInteger dobuleclickValue20 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit19", dobuleclickValue20.ToString ());

			BigInteger dobuleclickValue21 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit20", dobuleclickValue21.ToString ());

			BigInteger dobuleclickValue22 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit21", dobuleclickValue22.ToString ());

			BigInteger dobuleclickValue23 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit22", dobuleclickValue23.ToString ());

			BigInteger dobuleclickValue24 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit23", dobuleclickValue24.ToString ());

			BigInteger dobuleclickValue25 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit24", dobuleclickValue25.ToString ());

			BigInteger dobuleclickValue26 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit25", dobuleclickValue26.ToString ());

			BigInteger dobuleclickValue27 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit26", dobuleclickValue27.ToString ());

			BigInteger dobuleclickValue28 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit27", dobuleclickValue28.ToString ());

			BigInteger dobuleclickValue29 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit28", dobuleclickValue29.ToString ());


			// The total is doubled from the territorytotal field, not from PlayerPrefs, so the
			// field must match the saved value before this click. The result is saved and then
			// read back into the field, so the two agree before commonlabelterritoryvalues runs.
			BigInteger totalterritory = BigInteger.Parse (territorytotal) + BigInteger.Parse (territorytotal);
			PlayerPrefs.SetString ("territorytotal", totalterritory.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [6].SetActive (true);

			Analytics.CustomEvent ("doublemoneysec.earth.success");

			gemsYesNoBool [6] = false;
		}

		// Slot 7 doubles three saved values. "totalcapacity" goes into
		// doublefarmproductionPerSecond, "totalhrs" into doublefarmproductioncapacity and
		// "earnedvalue" into doublefarmproductionearnedvalue. These are fields, so they keep the
		// doubled values after the call; a capacity of 40 becomes 80.
		if (gemsYesNoBool [7]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse ("57")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

			doublefarmproductionPerSecond = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
			PlayerPrefs.SetString ("totalcapacity", doublefarmproductionPerSecond.ToString ());

			doublefarmproductioncapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
			PlayerPrefs.SetString ("totalhrs", doublefarmproductioncapacity.ToString ());

			doublefarmproductionearnedvalue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
			PlayerPrefs.SetString ("earnedvalue", doublefarmproductionearnedvalue.ToString ());

			PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

			// The operation labels are redrawn only after all three doubled values are saved. The
			// cash label is not refreshed here because cash is not changed.
			commonlabeloperationvalues ();									

			commonIAPPopup.SetActive (true);

			for (int i = 0; i < commonIAPPopupLables.Length; i++) {
				commonIAPPopupLables [i].SetActive (false);
			}

			commonIAPPopupLables [7].SetActive (true);

			Analytics.CustomEvent ("doublefarmproduction.earth.success");

			gemsYesNoBool [7] = false;
		}

		// Slot 8 spends 72 gems, the same as slot 0, on a prestige restart instead of a cash
		// boost. It does not use the result popup and does not touch the "noFbiOnpurchase" key.
		if (gemsYesNoBool [8]) {
			PlayerPrefs.SetString ("gemsscore", (BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) - BigInteger.Parse ("72")).ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
			// commonPrestigeReward receives the two cheat-death labels. It runs before the
			// prestige level is raised, so any read of "prestigelevel" inside it sees the old
			// level.
			commonPrestigeReward (BongsEarnedCheatDeathLabel, BongsCoinsEarnedCheatDeathLabel);
							
			// The level goes up by one from its stored value. PlayerPrefs.GetInt returns 0 for a
			// missing key, so a first prestige stores 1.
			PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1);
			// "firstRestart" is set to 1 every time this slot runs, not only on the first restart.
			PlayerPrefs.SetInt ("firstRestart", 1);
			// The prestige and store-wait popups are closed, and the cheat-death reset popup is
			// opened in their place.
			presstigePopUP.SetActive (false);
			resetgameCheatdeathpopUp.SetActive (true);
			storewaitPopUp.SetActive (false);
			Analytics.CustomEvent ("cheatrestart.earth.success");
			// The slot is cleared last, after the popups are switched, as in every other branch.
			gemsYesNoBool [8] = false;
		}			
	}
}
