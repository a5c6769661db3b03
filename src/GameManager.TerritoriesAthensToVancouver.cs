/*
 * Buys one more level of a territory slot with the saved cash. The slots are 4 to 7, and one click
 * handler serves each slot. Cash, levels, prices, benefits and the running territory total are all
 * kept in PlayerPrefs as decimal strings and handled as BigInteger, so values can grow past any
 * fixed-size integer. Each handler follows the same order: check the balance, pay, raise the
 * level, fire missions and analytics, add the slot's current benefit to the total, then raise that
 * benefit and double the price. After that it handles the first-purchase tab and popup flags and
 * highlights the slot. If the balance is too low, nothing is saved and only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour {

	#region AthensGreeceClick4
	//TagClickCode			
	//OnTouchUp Block
	public void AthensGreeceClick() {
		// compare the two, using the numeric values
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4"))) {
			//Buy Territory
			// subtract the two, using the numeric values
			BigInteger c4 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4"));
			// The new balance is saved before any later step reads "gamescore", so the label and
			// every following call see the paid-down amount. Paying exactly the price leaves "0".
			PlayerPrefs.SetString ("gamescore", c4.ToString ());
			// The two branches cover every digit count. For example, "999999" (6 digits) goes
			// through CalculationBelow and "1000000" (7 digits) goes through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else if (PlayerPrefs.GetString ("gamescore").Length >= 7) {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			//mission20
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) > BigInteger.Parse ("0")) {
				// The level is read before it is raised here, so the very first purchase (level 0)
				// skips commonCashMission and only later purchases reach it.
				commonCashMission ();
			}
			//AddTerritoryLevel
			BigInteger c3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) + BigInteger.Parse ("1");
			// The level is stored back as a string, so "3" becomes "4". Every key built from
			// "territoriesLevel4" below uses this new value.
			PlayerPrefs.SetString ("territoriesLevel4", c3.ToString ());
			string sincp = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4"))).ToString ();
			string[] arrcp = new string[sincp.Length];
			for (int i = 0; i < sincp.Length; i++) {
				arrcp [i] = sincp [i].ToString ();
			}
			// The level label shows the raw stored string, unlike the money labels, which pass
			// through the formatting helpers.
			territoriesLevel [4].text = PlayerPrefs.GetString ("territoriesLevel4");
			//F.Earth_1
			if (PlayerPrefs.GetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4")) == 0) {
				// The key uses the raised level with the prefix T5 for slot 4. Setting the same
				// key to 1 right after means each level's event is sent at most once for this
				// saved game.
				Analytics.CustomEvent ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"));
				PlayerPrefs.SetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"), 1);
			}
			//Flurry1
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel4")) <= 3) {
				// This event is sent only while prestigelevel is 1 or less and only for levels 1
				// to 3. Its name is the slot tag plus the level, so level 2 gives
				// "territories05_2".
				FlurryAnalytics.logEvent ("territories05_" + PlayerPrefs.GetString ("territoriesLevel4"));
			}

			//Add The End In The Ben 
			BigInteger c = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
			//playerPref and label territory value control with gamescore
			PlayerPrefs.SetString ("territorytotal", c.ToString ());
			// The field is reloaded from PlayerPrefs so that commonlabelterritoryvalues and any
			// later reader see the same total that was just saved.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The benefit added to the total above is the value from before this increase. For
			// example, with benefit 100 and total 500, the total becomes 600 and only then does
			// the benefit become 150 for the next purchase.
			BigInteger c5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse ("50");
			//Update Territory Benifit Cost
			PlayerPrefs.SetString ("territoriesBenifit4", c5.ToString ());
			// The new benefit label is always formatted with Calculations, whatever its digit
			// count.
			territoriesBenifit [4].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit4"));
			// Doubling gives a geometric price: after k purchases the price is the starting price
			// times 2^k. For example, 1000, then 2000, then 4000.
			BigInteger c6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4")) * BigInteger.Parse ("2");
			//Update Territory Price to Next Level
			PlayerPrefs.SetString ("territoriesPrice4", c6.ToString ());
			territoriesPrice [4].text = Calculations (PlayerPrefs.GetString ("territoriesPrice4"));

			//First Launch
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch4") == 0) {
				// This runs once per slot. The per-slot flag stops TeritoryTabClick from being
				// triggered again by later purchases of this territory.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch4", 1);
			}
			//if control firstpopup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend4") == 0) {
				
				// This new-user branch takes precedence over the event branch below. On a purchase
				// that opens the popup, "eventCount" is not advanced. The "newblend4" flag makes
				// the popup appear only once for this slot.
				newGamePopup.SetActive (true);
				// All pages are hidden first so that, after the next line, page 0 is the only
				// visible one, whichever page was open before.
				for (int i = 0; i < newGamePages.Length; i++) {
					newGamePages [i].SetActive (false);
				}
				newGamePages [0].SetActive (true);
				uiinputNameObject.SetActive (false);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}
				// Only the first name input and title label are cleared, because element 0 is the
				// only one this code resets.
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				newGameTitleLabel [0].text = string.Empty;
				menuItemLabelObject.SetActive (true);
				for (int i = 0; i < mewGameTransperentBox.Length; i++) {
					mewGameTransperentBox [i].gameObject.SetActive (false);
				}				
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive (false);
				// The popup flag is set at the same index as the slot, so other code can tell
				// which territory opened the popup.
				newGamePopupBool [4] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("newblend4", 1);
			}else if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter") && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) <= BigInteger.Parse("10")){
				//mission
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				// For this slot, events are only counted while the level is 10 or lower, unlike
				// the other slots shown here. The counter goes up once per qualifying purchase and
				// is not reset in this method, so once it reaches "EventToPopUp", each later
				// qualifying purchase calls commonEvent.
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			//full null
			for (int i = 0; i < 29; i++) {
				// Indexes 0 to 28 are cleared, so territoriesTransperntBox must hold at least 29
				// entries. Clearing all of them first leaves slot 4's box as the only active one.
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [4].gameObject.SetActive (true);
			// This is called last, after the level, price, benefit and highlight are all up to
			// date.
			commonTerritories ();
		}else{
			// When the balance is below the price, no PlayerPrefs value changes. Only the store
			// popup is shown.
			storePopUp.SetActive (true);
		}
	}
	#endregion
	#region TokyoJapanClick5
	//TagClickCode			
	//OnTouchUp Block
	public void TokyoJapanClick() {
		// compare the two, using the numeric values
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice5"))) {
			//Buy Territory
			// subtract the two, using the numeric values
			BigInteger c4 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice5"));
			// This is the same pay-and-display step as in AthensGreeceClick, applied to slot 5's
			// price.
			PlayerPrefs.SetString ("gamescore", c4.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else if (PlayerPrefs.GetString ("gamescore").Length >= 7) {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			//mission20
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel5")) > BigInteger.Parse ("0")) {
				// As in slot 4, this is skipped on the first purchase because the level is still 0
				// here.
				commonCashMission ();
			}
			//AddTerritoryLevel
			BigInteger c3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel5")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel5", c3.ToString ());
			string sincp = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel5"))).ToString ();
			string[] arrcp = new string[sincp.Length];
			for (int i = 0; i < sincp.Length; i++) {
				arrcp [i] = sincp [i].ToString ();
			}
			territoriesLevel [5].text = PlayerPrefs.GetString ("territoriesLevel5");
			//Mission5
			if (PlayerPrefs.GetInt ("completedmission4") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel5")) >= PlayerPrefs.GetInt ("missiontocomplete52") && PlayerPrefs.GetInt ("completed13") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// This mission fires only when its previous mission is done, slot 5 has reached
				// the required level, the "completed13" guard is still 0 and the mission timer
				// buffer has run out. Setting "completed13" at the end keeps it from firing again
				// on later purchases.
				PlayerPrefs.SetInt ("completedmission5task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission5task2;
				// The popup is closed after 3 seconds by the missionPopupClose coroutine, so this
				// method returns at once without waiting.
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed13", 1);
			}
			//F.Earth_1
			if (PlayerPrefs.GetInt ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5")) == 0) {
				// For slot 5 the prefix is T6, one above the slot index, matching the offset used
				// for slot 4.
				Analytics.CustomEvent ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5"));
				PlayerPrefs.SetInt ("T6.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel5"), 1);
			}
			//Flurry1
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel5")) <= 3) {
				// The Flurry name uses tag 06 for slot 5, with the same prestige and level 1 to 3
				// limits as slot 4.
				FlurryAnalytics.logEvent ("territories06_" + PlayerPrefs.GetString ("territoriesLevel5"));
			}

			//Add The End In The Ben 
			BigInteger c = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"));
			//playerPref and label territory value control with gamescore
			PlayerPrefs.SetString ("territorytotal", c.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Slot 5's benefit grows by 200 per level. It is still added to the total before the
			// increase, as with slot 4.
			BigInteger c5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse ("200");
			//Update Territory Benifit Cost
			PlayerPrefs.SetString ("territoriesBenifit5", c5.ToString ());
			territoriesBenifit [5].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit5"));
			BigInteger c6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice5")) * BigInteger.Parse ("2");
			//Update Territory Price to Next Level
			PlayerPrefs.SetString ("territoriesPrice5", c6.ToString ());
			// The price doubles per level here as well, so slot 5's price is also geometric.
			territoriesPrice [5].text = Calculations (PlayerPrefs.GetString ("territoriesPrice5"));

			//First Launch
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch5") == 0) {
				// This is a one-time tab switch for slot 5, guarded by its own flag.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch5", 1);
			}
			//if control firstpopup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend5") == 0) {

				// This is the same one-time new-user popup setup as in slot 4, gated by
				// "newblend5".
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
				// Index 5 marks that slot 5 opened the popup.
				newGamePopupBool [5] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("newblend5", 1);
			} else if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
				//mission
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				// Here the event branch has no level cap, so every purchase made while "gamelevel"
				// is at least "eventtoshowafter" advances the counter, as long as the popup above
				// did not open.
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			//full null
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// Only slot 5's box stays active after all 29 boxes are cleared.
			territoriesTransperntBox [5].gameObject.SetActive (true);
			commonTerritories ();
		}else{
			// As with slot 4, a short balance leaves all saved values unchanged.
			storePopUp.SetActive (true);
		}
	}
	#endregion
	#region SanFranciscoUSAClick6
	//TagClickCode			
	//OnTouchUp Block
	public void SanFranciscoUSAClick() {
		// compare the two, using the numeric values
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice6"))) {
			//Buy Territory
			// subtract the two, using the numeric values
			BigInteger c4 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice6"));
			// This is the same pay-and-display step, using slot 6's price key.
			PlayerPrefs.SetString ("gamescore", c4.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else if (PlayerPrefs.GetString ("gamescore").Length >= 7) {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			//mission20
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) > BigInteger.Parse ("0")) {
				// Skipped on the first purchase of slot 6, since the level has not been raised yet
				// at this point.
				commonCashMission ();
			}
			//AddTerritoryLevel
			BigInteger c3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel6", c3.ToString ());
			string sincp = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6"))).ToString ();
			string[] arrcp = new string[sincp.Length];
			for (int i = 0; i < sincp.Length; i++) {
				arrcp [i] = sincp [i].ToString ();
			}
			territoriesLevel [6].text = PlayerPrefs.GetString ("territoriesLevel6");
			//F.Earth_1
			if (PlayerPrefs.GetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6")) == 0) {
				// The slot 6 events use the prefix T7 and are limited to once per level by the
				// flag set on the next line.
				Analytics.CustomEvent ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"));
				PlayerPrefs.SetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"), 1);
			}
			//Flurry1
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel6")) <= 3) {
				// The Flurry tag is 07 for slot 6.
				FlurryAnalytics.logEvent ("territories07_" + PlayerPrefs.GetString ("territoriesLevel6"));
			}

			//Add The End In The Ben 
			BigInteger c = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
			//playerPref and label territory value control with gamescore
			PlayerPrefs.SetString ("territorytotal", c.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Slot 6's benefit grows by 833 per level. For example, 833 becomes 1666, then 2499.
			BigInteger c5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse ("833");
			//Update Territory Benifit Cost
			PlayerPrefs.SetString ("territoriesBenifit6", c5.ToString ());
			territoriesBenifit [6].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit6"));
			BigInteger c6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice6")) * BigInteger.Parse ("2");
			//Update Territory Price to Next Level
			PlayerPrefs.SetString ("territoriesPrice6", c6.ToString ());
			// The price doubles, so each slot 6 level costs twice the one before.
			territoriesPrice [6].text = Calculations (PlayerPrefs.GetString ("territoriesPrice6"));

			//First Launch
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch6") == 0) {
				// This is a one-time tab switch for slot 6.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch6", 1);
			}

			//if control firstpopup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend6") == 0) {

				// This is the new-user popup for slot 6, shown once because of "newblend6".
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
				// The slot index 6 is recorded for the popup.
				newGamePopupBool [6] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("newblend6", 1);
			} else if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
				//mission
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				// As in slot 5, the count goes up with no level cap whenever the game level allows
				// events.
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			//full null
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// Slot 6's box is left as the only highlighted one.
			territoriesTransperntBox [6].gameObject.SetActive (true);
			commonTerritories ();
		}else{
			// If the balance is too low, no purchase is made.
			storePopUp.SetActive (true);
		}
	}
	#endregion
	#region VancouverCanadaClick7
	//TagClickCode			
	//OnTouchUp Block
	public void VancouverCanadaClick() {
		// compare the two, using the numeric values
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7"))) {
			//Buy Territory
			// subtract the two, using the numeric values
			BigInteger c4 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7"));
			// This is the same pay-and-display step, using slot 7's price key.
			PlayerPrefs.SetString ("gamescore", c4.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else if (PlayerPrefs.GetString ("gamescore").Length >= 7) {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			//mission20
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) > BigInteger.Parse ("0")) {
				// commonCashMission runs only for purchases after slot 7's first one.
				commonCashMission ();
			}
			//AddTerritoryLevel
			BigInteger c3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel7", c3.ToString ());
			string sincp = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7"))).ToString ();
			string[] arrcp = new string[sincp.Length];
			for (int i = 0; i < sincp.Length; i++) {
				arrcp [i] = sincp [i].ToString ();
			}
			territoriesLevel [7].text = PlayerPrefs.GetString ("territoriesLevel7");
			//Mission18
			if (PlayerPrefs.GetInt ("completedmission6") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) >= PlayerPrefs.GetInt ("missiontocomplete71") && PlayerPrefs.GetInt ("completed18") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// This mission needs mission 6 done, slot 7 at level "missiontocomplete71" or
				// higher, the "completed18" guard still 0 and an expired mission timer buffer. The
				// guard is set below so the mission fires once.
				PlayerPrefs.SetInt ("completedmission7task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission7task1;
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed18", 1);
			}
			//Mission22
			if (PlayerPrefs.GetInt ("completedmission7") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) >= PlayerPrefs.GetInt ("missiontocomplete82") && PlayerPrefs.GetInt ("completed22") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// This check runs after the one above and uses a separate guard, "completed22". If
				// both conditions hold, both missions are marked complete on the same purchase,
				// and the second one writes its text over the popup label and starts another
				// 3-second close.
				PlayerPrefs.SetInt ("completedmission8task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission8task2;
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed22", 1);
			}
			//F.Earth_1
			if (PlayerPrefs.GetInt ("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7")) == 0) {
				// The slot 7 events use the prefix T8 and are sent at most once per level.
				Analytics.CustomEvent ("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7"));
				PlayerPrefs.SetInt ("T8.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel7"), 1);
			}
			//Flurry1
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel7")) <= 3) {
				// The Flurry tag is 08 for slot 7, with the same prestige and level limits as the
				// other slots.
				FlurryAnalytics.logEvent ("territories08_" + PlayerPrefs.GetString ("territoriesLevel7"));
			}

			//Add The End In The Ben 
			BigInteger c = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
			//playerPref and label territory value control with gamescore
			PlayerPrefs.SetString ("territorytotal", c.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Slot 7's benefit grows by 3050 per level, the largest step in this group. It is
			// added to the total before this increase, as in the other slots.
			BigInteger c5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse ("3050");
			//Update Territory Benifit Cost
			PlayerPrefs.SetString ("territoriesBenifit7", c5.ToString ());
			territoriesBenifit [7].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit7"));
			BigInteger c6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice7")) * BigInteger.Parse ("2");
			//Update Territory Price to Next Level
			PlayerPrefs.SetString ("territoriesPrice7", c6.ToString ());
			// Doubling the price keeps slot 7 on the same geometric cost curve as the other slots.
			territoriesPrice [7].text = Calculations (PlayerPrefs.GetString ("territoriesPrice7"));

			//First Launch
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch7") == 0) {
				// This is a one-time tab switch for slot 7.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch7", 1);
			}
			//if control firstpopup
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("newblend7") == 0) {

				// This is the new-user popup for slot 7, shown once because of "newblend7".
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
				// Index 7 records that slot 7 opened the popup.
				newGamePopupBool [7] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("newblend7", 1);
			} else if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
				//mission
				PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
				// As in slots 5 and 6, every qualifying purchase advances the event counter with
				// no level cap.
				if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
					commonEvent ();
				}
			}
			//full null
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// After all 29 boxes are cleared, only slot 7's box stays active before
			// commonTerritories runs.
			territoriesTransperntBox [7].gameObject.SetActive (true);
			commonTerritories ();
		}else{
			// If the balance is too low, nothing is bought and the store popup opens.
			storePopUp.SetActive (true);
		}
	}
	#endregion
}
