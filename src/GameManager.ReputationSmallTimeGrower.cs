/*
 * Runs a three-stage purchase for reputation slot 14, with all progress kept in PlayerPrefs. A
 * click does anything only when slot 14 is unlocked and the stored stage key is 0, 1 or 2; any
 * other stage value falls through silently. Each stage compares the stored score with the stored
 * price, both held as decimal strings and parsed as BigInteger, then deducts the price, raises the
 * level, reprices, refreshes the labels, and advances the stage key so the next click runs the
 * next branch. If the score is short, the store popup opens and nothing is changed. The last stage
 * closes slot 14 and unlocks and initialises slot 15.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour {

	public void SmallTimeGrowerClick()
	{
		// GetInt returns 0 for a missing key, so a save that never unlocked slot 14 never gets
		// past this test.
		if(PlayerPrefs.GetInt ("reputationlock14") == 1){/*Start of Down 15 earth*/

			// Stage 0 buys level 1, and it is the only stage that repositions the scroll view and
			// plays the first-show character sequence.
			if(PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 0){/*Start of 1 Small Time Grower */

				// Equality counts as affordable. Parse throws FormatException if either stored
				// string is not an integer, and each branch relies on that string having been
				// written beforehand.
				if(BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice14"))   ) {

					// Runs before the deduction, so any read of gamescore made inside it sees the
					// balance from before the purchase.
					commonCashMission ();

					// Cannot go negative, because the check above guarantees score >= price.
					BigInteger minusval = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) ;
					PlayerPrefs.SetString ("gamescore", minusval.ToString ());

					// Six characters or fewer goes to CalculationBelow: "999999" uses it, while
					// "1000000" has seven characters and goes to Calculations.
					if(PlayerPrefs.GetString ("gamescore").Length <= 6){
						gameScoreLabel.text = "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else {
						gameScoreLabel.text = "$ "+ Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel14", "1");
					reputationLevel [14].text = "LEVEL "+PlayerPrefs.GetString ("reputationLevel14");

					// The flag makes this custom event fire at most once per save, even if the
					// stage key is later reset.
					if(PlayerPrefs.GetInt("R15.earth.lvl_1") == 0) {											
						Analytics.CustomEvent("R15.earth.lvl_1");
						PlayerPrefs.SetInt("R15.earth.lvl_1", 1);			
					}

					// This has no once-flag, so it is sent on every stage-1 purchase while
					// prestigelevel is at most 1; a missing key reads as 0 and qualifies.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation15_01");
					}

					// The next price is double the one just paid: 100 becomes 200.
					BigInteger doubleval = BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice14")) * 2;
					PlayerPrefs.SetString ("reputationPrice14", doubleval.ToString());
					reputationPrice [14].text = Calculations (PlayerPrefs.GetString ("reputationPrice14"));

					// The label suffix comes from bongBarValue0: 4 adds " + 20 % ", 3 adds 15, 2
					// adds 10, 1 adds 5, and any other value shows the stored benefit unchanged.
					PlayerPrefs.SetString ("reputationBenifit14", "200T");
					// The character for slot 14 is switched on here, on the first purchase only.
					AllGameCharacters [14].SetActive (true);
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % "); 
						}
					}else{
						reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")); 
					}

					// completed57 guards the mission bookkeeping, so the task flag is set and the
					// popup offered at most once.
					if(PlayerPrefs.GetInt ("completed57") == 0) {

						// This is recorded even when the popup below is not shown.
						PlayerPrefs.SetInt("completedmission20task1",1);

						// The popup needs mission 20 still open, missions 1 to 19 all complete,
						// and missionNexttimerbuffer at zero or below.
						if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {

							missionPopup.SetActive (true);
							missionPopupLabel.text = mission20task1;
							// The coroutine closes the popup after three seconds.
							StartCoroutine (missionPopupClose (3f));
						}

						PlayerPrefs.SetInt ("completed57", 1);
					}

					// Every highlight box from index 0 to 28 is hidden before the current one is
					// shown, so reputationTransperntBox must hold at least 29 entries.
					for (int x = 0; x < 29; x++) {
						reputationTransperntBox [x].gameObject.SetActive (false);
					}
					reputationTransperntBox [14].gameObject.SetActive (true);

					// Total reputation is overwritten with a fixed value per stage: 1e14 here,
					// 2e14 at stage 2 and 5e14 at stage 3. It is never added to the old value.
					PlayerPrefs.SetString ("tatalreput", "100000000000000");
					// The stage key advances only after a successful purchase, so a failed click
					// leaves the player on the same stage.
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 1);
					// The field is reloaded from storage before commonlabelterrotriesvalues runs,
					// so the labels are built after the new total is stored.
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();
					// The clip offset and the local position use mirrored values, +1279.5 and
					// -1279.5, to bring this slot's row into view.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1279.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -1279.5f, 0);

					// This runs on the first purchase only. It closes the reputation panel, shows
					// only movement entry 14 out of the whole array, and hides child object 14.
					if(PlayerPrefs.GetInt("reputationShowOnce14") == 0){

						ReputationClose ();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length;i++) {
							charactermovementEach [i].SetActive (false); 
						}
						charactermovementEach [14].SetActive (true);

						AllGameCharactersChildObject [14].SetActive (false);

						PlayerPrefs.SetInt("reputationShowOnce14", 1);
					}

					// The counter increases only once gamelevel reaches eventtoshowafter.
					// commonEvent fires whenever the count is at or above EventToPopUp, and the
					// count is not reset here.
					if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
						PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);    
						if(PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")){
							commonEvent();
						}
					}
				}else {
					// When the score is short, no key is written and the stage stays the same.
					storePopUp.SetActive (true);
				}

			}else if(PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 1){ /*Start of 2 Small Time Grower */

				if(BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice14"))   ) {

					commonCashMission ();

					BigInteger minusval = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) ;
					PlayerPrefs.SetString ("gamescore", minusval.ToString ());

					if(PlayerPrefs.GetString ("gamescore").Length <= 6){
						gameScoreLabel.text = "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else {
						gameScoreLabel.text = "$ "+ Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel14", "2");
					reputationLevel [14].text = "LEVEL "+PlayerPrefs.GetString ("reputationLevel14");

					if(PlayerPrefs.GetInt("R15.earth.lvl_2") == 0) {											
						Analytics.CustomEvent("R15.earth.lvl_2");
						PlayerPrefs.SetInt("R15.earth.lvl_2", 1);			
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation15_02");
					}

					// The price is multiplied by 2.5 using integer maths, multiplying by 25 and
					// then dividing by 10, which truncates: 201 becomes 5025 / 10 = 502.
					BigInteger doubleval = (BigInteger.Multiply ((BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))), (BigInteger.Parse ("25"))));
					BigInteger divideval = (BigInteger.Divide (doubleval, (BigInteger.Parse ("10"))));
					PlayerPrefs.SetString ("reputationPrice14", divideval.ToString());
					reputationPrice [14].text = Calculations (PlayerPrefs.GetString ("reputationPrice14"));

					// The benefit text moves up to 500T. Apart from the pricing rule, the same
					// label suffix rule as stage 1 applies.
					PlayerPrefs.SetString ("reputationBenifit14", "500T");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % "); 
						}
					}else{
						reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")); 
					}

					// Unlike stage 1, this stage neither moves the scroll view nor runs the
					// first-show sequence.
					for (int x = 0; x < 29; x++) {
						reputationTransperntBox [x].gameObject.SetActive (false);
					}
					reputationTransperntBox [14].gameObject.SetActive (true);


					PlayerPrefs.SetString ("tatalreput", "200000000000000");
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();

					if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
						PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);    
						if(PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")){
							commonEvent();
						}
					}

				}else {
					storePopUp.SetActive (true);
				}	

			}else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
			{   /*Start of 3 Small Time Grower */

				if(BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice14"))   ) {

					commonCashMission ();

					BigInteger minusval = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) ;
					PlayerPrefs.SetString ("gamescore", minusval.ToString ());

					if(PlayerPrefs.GetString ("gamescore").Length <= 6){
						gameScoreLabel.text = "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else {
						gameScoreLabel.text = "$ "+ Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel14", "3");
					reputationLevel [14].text = "LEVEL "+PlayerPrefs.GetString ("reputationLevel14");

					if(PlayerPrefs.GetInt("R15.earth.lvl_3") == 0) {											
						Analytics.CustomEvent("R15.earth.lvl_3");
						PlayerPrefs.SetInt("R15.earth.lvl_3", 1);			
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation15_03");
					}

					// The price becomes "-" rather than a number. No branch parses it afterwards,
					// because the stage key is set to 3 below.
					PlayerPrefs.SetString ("reputationPrice14", "-");
					reputationPrice [14].text = (PlayerPrefs.GetString ("reputationPrice14")); 

					// With the benefit set to "Completed", every bongBarValue0 case below displays
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit14", "Completed");

					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed")) {
							reputationBenifit [14].text = "Completed";
						}else{
							reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % "); 
						}
					}else{
						reputationBenifit [14].text = (PlayerPrefs.GetString ("reputationBenifit14")); 
					}

					for (int x = 0; x < 29; x++) {
						reputationTransperntBox [x].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 15, which this stage unlocks.
					reputationTransperntBox [15].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "500000000000000");
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 3);

					// Slot 15 passes the equivalent lock test for its own handler from now on.
					PlayerPrefs.SetInt ("reputationlock15", 1);

					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();

					// Slot 15 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel15", "0");
					reputationLevel [15].text = "LEVEL "+PlayerPrefs.GetString ("reputationLevel15");

					// The price keeps its value but is stored in BigInteger's canonical form, so
					// "0050" is written back as "50". Parse throws here if slot 15 has no numeric
					// price stored.
					BigInteger doubleval = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString ("reputationPrice15", doubleval.ToString());
					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					// This is the starting benefit text for slot 15, labelled with the same bonus
					// suffix rule used for slot 14.
					PlayerPrefs.SetString ("reputationBenifit15", "1aa");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed")) {
							reputationBenifit [15].text = "Completed";
						}else{
							reputationBenifit [15].text = (PlayerPrefs.GetString ("reputationBenifit15")+" + 20 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed")) {
							reputationBenifit [15].text = "Completed"; 
						}else{
							reputationBenifit [15].text = (PlayerPrefs.GetString ("reputationBenifit15")+" + 15 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed")) {
							reputationBenifit [15].text = "Completed";
						}else{
							reputationBenifit [15].text = (PlayerPrefs.GetString ("reputationBenifit15")+" + 10 % "); 
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed")) {
							reputationBenifit [15].text = "Completed";
						}else{
							reputationBenifit [15].text = (PlayerPrefs.GetString ("reputationBenifit15")+" + 5 % "); 
						}
					}else{
						reputationBenifit [15].text = (PlayerPrefs.GetString ("reputationBenifit15")); 
					}

					// After commonReputation, the lock cover on slot 15 is hidden and its info and
					// benefit label are shown, so the new slot becomes visible and purchasable.
					commonReputation ();
					reputationLock[15].gameObject.SetActive (false);
					reputationInfo [15].SetActive (true);
					reputationBenifit [15].gameObject.SetActive (true);

					if(PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")){
						PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);    
						if(PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")){
							commonEvent();
						}
					}

				}else {
					// Insufficient funds at the final stage also leaves slot 15 locked.
					storePopUp.SetActive (true);
				}
			}

		}/*End of Down 15 earth*/  

	}/*End of Small time Grower*/

}
