/*
 * Buys one more level of a territory for in-game money. Each of the four handlers works on its own
 * territory slot (24 to 27) and runs the same sequence. It checks the saved score against the
 * slot's price, deducts it and raises the level, then runs mission, analytics and event checks. It
 * then adds the level's benefit to the running territory total, grows the benefit by a fixed step
 * and doubles the price. Every value is stored as a decimal string in PlayerPrefs and parsed to
 * BigInteger for each step; if the score is too low, only the store popup opens.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys a level of territory slot 24. The affordability test at the top gates everything: on
	/// failure nothing is saved and only the store popup is shown.
	/// </summary>
	public void CairoEgyptClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24"))) {
			// The guard above ensures the result is zero or more, so the saved score never goes
			// negative on this path.
			BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24"));
			PlayerPrefs.SetString ("gamescore", gamescore.ToString ());
			// Picks the formatter by digit count. A score of 950000 (6 characters) goes through
			// CalculationBelow, while 1000000 (7 characters) goes through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is read before it is raised, so the first purchase (level 0) skips
			// commonCashMission and every later purchase, starting at level 1, calls it.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) > BigInteger.Parse ("0"))	//Cash Mission
			{
				commonCashMission ();
			}

			// The level is incremented through BigInteger and saved back as a string, so "4"
			// becomes "5". Every check below this point sees the new level.
			BigInteger territoriesLevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel24", territoriesLevelvalue.ToString ());

			territoriesLevel [24].text = PlayerPrefs.GetString ("territoriesLevel24");
			
			
			// Each mission check needs four things: the previous mission done, the new level at or
			// above the saved threshold, its own completed flag still 0, and a
			// missionNexttimerbuffer of 0 or less. Setting the completed flag at the end means
			// each popup can fire only once.
			if (PlayerPrefs.GetInt ("completedmission23") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete242") && (PlayerPrefs.GetInt ("completed70") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission24task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission24task2;
				// missionPopupClose is started as a coroutine with 3, so this method carries on
				// without waiting for the popup to close.
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed70", 1);
			}

			
			
			if (PlayerPrefs.GetInt ("completedmission25") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete261") && (PlayerPrefs.GetInt ("completed75") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission26task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission26task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed75", 1);
			}
			
			
			if (PlayerPrefs.GetInt ("completedmission29") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete303") && (PlayerPrefs.GetInt ("completed89") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission30task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission30task3;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed89", 1);
			}

			// The analytics event is named after the new level, so reaching level 5 sends
			// "T25.earth.lvl_5". A PlayerPrefs int under the same key marks it as sent, so each
			// level is reported once. The event names count from 25 while the array slot is 24.
			if (PlayerPrefs.GetInt ("T25.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel24")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T25.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel24"));
				PlayerPrefs.SetInt ("T25.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel24"), 1);
			}
			
			// Logs to Flurry only for levels 1, 2 and 3, and only while prestigelevel is 1 or
			// lower.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel24")) <= 3) {
				Prime31.FlurryAnalytics.logEvent ("territories25_" + PlayerPrefs.GetString ("territoriesLevel24"));
			}
			
			
			// The total grows by the benefit the slot had before this purchase, because the
			// benefit is raised only afterwards. With benefit B and total T, the total becomes T +
			// B and the benefit then becomes B plus the step. Swapping the two blocks would credit
			// the new, larger benefit.
			BigInteger territorytotalCalText = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"));
			PlayerPrefs.SetString ("territorytotal", territorytotalCalText.ToString ());
			// Reads the saved string back into the territorytotal field, so the field and
			// PlayerPrefs hold the same value before commonlabelterritoryvalues runs.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			
			// A fixed step specific to this slot is added to the benefit on every purchase, so the
			// benefit grows linearly with the level.
			BigInteger territoriesBenifitText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse ("184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit24", territoriesBenifitText.ToString ());
			territoriesBenifit [24].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit24"));
			
			// The price doubles on each purchase: 1000 becomes 2000, then 4000. The cost grows
			// geometrically while the benefit grows by a constant step.
			BigInteger territoriesPriceText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice24", territoriesPriceText.ToString ());
			territoriesPrice [24].text = Calculations (PlayerPrefs.GetString ("territoriesPrice24"));
			
			// TeritoryTabClick is called the first time this slot is bought. The per-slot flag
			// then stops it being called again for this slot.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch24") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch24", 1);
			}
			// For players with viewforthenewuser set to 1, the first purchase of this slot opens
			// the new-game popup on its first page. The name input and transparent boxes are
			// hidden and the title values emptied, and newblend24 then stops the popup from
			// reopening. The event counter in the else branch advances only when this popup is not
			// shown.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend24") == 0) {
				newGamePopup.SetActive (true);
				for (int i = 0; i < newGamePages.Length; i++) {
					newGamePages [i].SetActive (false);
				}
				newGamePages [0].SetActive (true);
				uiinputNameObject.SetActive (false);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				newGameTitleLabel [0].text = string.Empty;
				menuItemLabelObject.SetActive (true);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive (false);
				// Records in newGamePopupBool that slot 24 opened the popup; the index matches
				// this territory.
				newGamePopupBool [24] = true;
				CountDownTimer.instance.newGamePopupNoValue=true;
				PlayerPrefs.SetInt ("newblend24", 1);
			} else if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			// Hides the transparent boxes of slots 0 to 28 and then shows only this slot's box, so
			// exactly one of those 29 is active afterwards.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [24].gameObject.SetActive (true);
			// commonTerritories runs last, after the score, level, total, benefit and price have
			// all been saved.
			commonTerritories ();

		} else {
			// Nothing is deducted or saved on this path.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Runs the same purchase sequence for slot 25, with one mission check, analytics names
	/// counting from 26 and a larger benefit step.
	/// </summary>
	public void CavitePhillipinesClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25"))) {
			BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25"));
			PlayerPrefs.SetString ("gamescore", gamescore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// As in the slot 24 handler, the level is tested before the increment, so the first
			// purchase skips commonCashMission.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel25")) > BigInteger.Parse ("0"))	//Cash Mission
			{
				commonCashMission ();
			}

			BigInteger territoriesLevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel25")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel25", territoriesLevelvalue.ToString ());

			territoriesLevel [25].text = PlayerPrefs.GetString ("territoriesLevel25");


			// Only one mission task can be completed from this slot, and the completed88 flag
			// limits its popup to a single showing.
			if (PlayerPrefs.GetInt ("completedmission29") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel25")) >= PlayerPrefs.GetInt ("missiontocomplete302") && (PlayerPrefs.GetInt ("completed88") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission30task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission30task2;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed88", 1);
			}

			
			// Event names use 26 for array slot 25, so reaching level 2 sends "T26.earth.lvl_2"
			// once.
			if (PlayerPrefs.GetInt ("T26.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel25")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T26.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel25"));
				PlayerPrefs.SetInt ("T26.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel25"), 1);
			}
			
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel25")) <= 3) {
				Prime31.FlurryAnalytics.logEvent ("territories26_" + PlayerPrefs.GetString ("territoriesLevel25"));
			}

			// Adds the pre-purchase benefit of slot 25 to the total before the step below raises
			// the benefit.
			BigInteger territorytotalCalText = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"));
			PlayerPrefs.SetString ("territorytotal", territorytotalCalText.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			
			BigInteger territoriesBenifitText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse ("861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit25", territoriesBenifitText.ToString ());
			territoriesBenifit [25].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit25"));
			
			// The price doubles, so 500 becomes 1000 after this purchase.
			BigInteger territoriesPriceText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice25", territoriesPriceText.ToString ());
			territoriesPrice [25].text = Calculations (PlayerPrefs.GetString ("territoriesPrice25"));
			
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch25") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch25", 1);
			}
			// Uses the same one-time new-game popup as slot 24, guarded by newblend25 and recorded
			// at newGamePopupBool index 25.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend25") == 0) {
				newGamePopup.SetActive (true);
				for (int i = 0; i < newGamePages.Length; i++) {
					newGamePages [i].SetActive (false);
				}
				newGamePages [0].SetActive (true);
				uiinputNameObject.SetActive (false);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				newGameTitleLabel [0].text = string.Empty;
				menuItemLabelObject.SetActive (true);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupBool [25] = true;
				CountDownTimer.instance.newGamePopupNoValue=true;
				PlayerPrefs.SetInt ("newblend25", 1);
			} else if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			// Leaves only slot 25's box visible among the 29.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [25].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Runs the same purchase sequence for slot 26. Its one mission check completes mission 37 task
	/// 3 and needs mission 36 done.
	/// </summary>
	public void CaracasVenezuelaClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26"))) {
			BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26"));
			PlayerPrefs.SetString ("gamescore", gamescore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is tested before the increment, so the first purchase skips
			// commonCashMission here too.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel26")) > BigInteger.Parse ("0"))	//Cash Mission
			{
				commonCashMission ();
			}

			BigInteger territoriesLevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel26", territoriesLevelvalue.ToString ());

			territoriesLevel [26].text = PlayerPrefs.GetString ("territoriesLevel26");


			// The threshold comes from missiontocomplete373 and is compared with the already
			// incremented level. For example, with a threshold of 10, the purchase that takes the
			// level from 9 to 10 completes the task.
			if (PlayerPrefs.GetInt ("completedmission36") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel26")) >= PlayerPrefs.GetInt ("missiontocomplete373") && (PlayerPrefs.GetInt ("completed110") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission37task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission37task3;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed110", 1);
			}
			
			// Event names use 27 for array slot 26, and the key stored under the same name sends
			// each level once.
			if (PlayerPrefs.GetInt ("T27.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel26")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T27.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel26"));
				PlayerPrefs.SetInt ("T27.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel26"), 1);
			}
			
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel26")) <= 3) {
				Prime31.FlurryAnalytics.logEvent ("territories27_" + PlayerPrefs.GetString ("territoriesLevel26"));
			}

			// The total is credited with slot 26's benefit as it stood before this purchase.
			BigInteger territorytotalCalText = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"));
			PlayerPrefs.SetString ("territorytotal", territorytotalCalText.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			
			// Adds this slot's own fixed step to the benefit.
			BigInteger territoriesBenifitText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse ("1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit26", territoriesBenifitText.ToString ());
			territoriesBenifit [26].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit26"));
			
			// The price doubles here as in the other slots.
			BigInteger territoriesPriceText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice26", territoriesPriceText.ToString ());
			territoriesPrice [26].text = Calculations (PlayerPrefs.GetString ("territoriesPrice26"));
			
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch26") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch26", 1);
			}
			// Guarded by newblend26, so the popup appears once for this slot; otherwise the event
			// counter advances.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend26") == 0) {
				newGamePopup.SetActive (true);
				for (int i = 0; i < newGamePages.Length; i++) {
					newGamePages [i].SetActive (false);
				}
				newGamePages [0].SetActive (true);
				uiinputNameObject.SetActive (false);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				newGameTitleLabel [0].text = string.Empty;
				menuItemLabelObject.SetActive (true);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupBool [26] = true;
				CountDownTimer.instance.newGamePopupNoValue=true;
				PlayerPrefs.SetInt ("newblend26", 1);
			} else if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			// Resets all 29 boxes and shows slot 26's box alone.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [26].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}
	
	/// <summary>
	/// Runs the same purchase sequence for slot 27, the highest slot covered by the 29-box loop.
	/// Its mission check completes mission 36 task 1 and needs mission 35 done.
	/// </summary>
	public void TunisTunisiaClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"))) {
			BigInteger gamescore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"));
			PlayerPrefs.SetString ("gamescore", gamescore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is tested before the increment, so the first purchase skips
			// commonCashMission.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) > BigInteger.Parse ("0"))	//Cash Mission
			{
				commonCashMission ();
			}

			BigInteger territoriesLevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel27", territoriesLevelvalue.ToString ());

			territoriesLevel [27].text = PlayerPrefs.GetString ("territoriesLevel27");
			
			// Fires once, as guarded by completed105, when the new level reaches
			// missiontocomplete361 and no mission timer buffer remains.
			if (PlayerPrefs.GetInt ("completedmission35") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) >= PlayerPrefs.GetInt ("missiontocomplete361") && (PlayerPrefs.GetInt ("completed105") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)) {
				PlayerPrefs.SetInt ("completedmission36task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission36task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed105", 1);
			}
			
			// Event names use 28 for array slot 27, so reaching level 1 sends "T28.earth.lvl_1".
			if (PlayerPrefs.GetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"));
				PlayerPrefs.SetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"), 1);
			}
			
			// The int.Parse here reads the same level string that BigInteger handled above, and
			// only levels up to 3 are logged.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel27")) <= 3) {
				Prime31.FlurryAnalytics.logEvent ("territories28_" + PlayerPrefs.GetString ("territoriesLevel27"));
			}

			// Adds slot 27's benefit to the total before the benefit is raised.
			BigInteger territorytotalCalText = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"));
			PlayerPrefs.SetString ("territorytotal", territorytotalCalText.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			
			// Adds this slot's own fixed step to the benefit.
			BigInteger territoriesBenifitText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse ("3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit27", territoriesBenifitText.ToString ());
			territoriesBenifit [27].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit27"));
			
			// Doubles the price, so each further level of this slot costs twice the previous one.
			BigInteger territoriesPriceText = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice27", territoriesPriceText.ToString ());
			territoriesPrice [27].text = Calculations (PlayerPrefs.GetString ("territoriesPrice27"));
			
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch27") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch27", 1);
			}
			// Guarded by newblend27 and recorded at newGamePopupBool index 27.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend27") == 0) {
				newGamePopup.SetActive (true);
				for (int i = 0; i < newGamePages.Length; i++) {
					newGamePages [i].SetActive (false);
				}
				newGamePages [0].SetActive (true);
				uiinputNameObject.SetActive (false);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				newGameTitleLabel [0].text = string.Empty;
				menuItemLabelObject.SetActive (true);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupBool [27] = true;
				CountDownTimer.instance.newGamePopupNoValue=true;
				PlayerPrefs.SetInt ("newblend27", 1);
			} else if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			// Hides all 29 boxes, then shows index 27.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [27].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}
}
