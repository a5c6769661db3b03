/*
 * Per-frame input handling for GameManager. Escape opens the quit dialog. Each new touch is
 * timestamped. When no panel or popup is open and the touched object is named "WeedPacket", the
 * tap adds a per-tap amount to three BigInteger totals kept as strings in PlayerPrefs, spawns a
 * floating label and may start mission timers. The per-tap amount is the base in tatalreput plus
 * bonus fields that updateExtra precomputes, so updateExtra has to run whenever a bonus flag or
 * tatalreput changes; the mini-game reward timers call it when a reward expires. After input, taps
 * older than one second are dropped, and the remaining count picks one of three animation calls
 * when no autoclicker flag is set.
 */
using UnityEngine;
using System.Collections;
using Prime31;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	void Update()
	{
		// Unity also reports the Android back button as Escape, so both open the quit dialog. The
		// interstitial is shown only when the no-ads flag is 0, which is also GetInt's default for
		// a missing key, and an ad is ready; otherwise it is skipped.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			QuitApplication.SetActive(true);
			if (PlayerPrefs.GetInt("purchasednoads") == 0) {
				if (AdMob.isInterstitialReady()) {
					AdMob.displayInterstitial();	
				}
			}
		}
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// Every new touch is timestamped and resets ingamewaitTime, even when a popup
				// blocks the tap below, so tapsPerSecond counts taps anywhere on the screen.
				taps.Add (Time.timeSinceLevelLoad);
				ingamewaitTime = 0;
				// If any of these panels or popups is active, the tap does nothing further. The
				// same list is tested again for the animation bands below, so a new popup has to
				// be added to all three lists to block taps consistently.
				if (Reputation.activeSelf || 
					Territory.activeSelf ||
					Operations.activeSelf ||
					customization.activeSelf ||
					farm.activeSelf ||
					store.activeSelf ||
					ClaimGift.activeSelf ||
					fbi.activeSelf ||
					commonPopUp.activeSelf ||
					MagicBallPopUp.activeSelf ||
					inlinewebView.activeSelf ||
					autoclickerPopUp.activeSelf ||
					farmUnlockpopup.activeSelf ||
					fbiGreen.activeSelf ||
					fbiRed.activeSelf ||
					fbiclaimReward.activeSelf ||
					leaderboard.activeSelf ||
					QuitApplication.activeSelf ||
					bongPrestiage.activeSelf ||
					presstigePopUP.activeSelf ||
					storePopUp.activeSelf ||
					resetgamepopUp.activeSelf ||
					rewardsPopUp.activeSelf ||
					resetgameCheatdeathpopUp.activeSelf ||
					restartGameYesNoPopUp.activeSelf ||
					customizePopup.activeSelf ||
					languagePopUp.activeSelf ||
					newTutorial2.activeSelf ||
					noAdPopUpCust.activeSelf ||
					autoclickerPopUpAuto.activeSelf ||
					watchAdpopup.activeSelf ||
					noAdPopUp.activeSelf ||
					mileBonusPopup.activeSelf ||
					bongmenupopup.activeSelf ||
					storeNofificationIconPopup.activeSelf ||
					moreGamesPopup.activeSelf ||
					newTutorial3.activeSelf || missionsPopup.activeSelf
				) {
				} else {
                    RaycastHit hit;
					// ReturnClickedObject fills hit and returns the touched object or null; on
					// null nothing is earned.
					target = ReturnClickedObject (out hit);
					if (target != null) {
						if (target.name == "WeedPacket") {
							tapCount++;
							audio.PlayOneShot(weedclick);
							PlayerPrefs.SetInt ("noFbiOnpurchase", 0);
							// Each earning tap adds the same sum to the totals: the base
							// tatalreput plus the bonus fields. Example: tatalreput "100" with
							// only the 25% magic bonus on gives 100 + 25 = 125, so a stored
							// gamescore of "1000" becomes "1125". The stored strings must hold
							// decimal integers, since BigInteger.Parse throws FormatException
							// otherwise.
							temptimeClick = BigInteger.Parse (tatalreput) + BigInteger.Parse (
								PlayerPrefs.GetString ("gamescore")) + tempmynumbertemptemp4 +
								mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp10 + tempmynumbertemptemp6;
							PlayerPrefs.SetString ("gamescore", temptimeClick.ToString ());

							// FBIscore grows by the same amount as gamescore but from its own
							// stored value, so the two totals only match if they started equal.
							temptimeClickFBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumbertemptemp4 + 
								mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp10 + tempmynumbertemptemp6;
							PlayerPrefs.SetString ("FBIscore", temptimeClickFBI.ToString());

							// The label format depends on the digit count: strings of up to six
							// characters (at most 999999) go through CalculationBelow, longer ones
							// such as "1234567" through Calculations.
							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

							} else {

								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

							}

							tempindicatefun = BigInteger.Parse (tatalreput) + BigInteger.Parse (
								PlayerPrefs.GetString ("levelindicate")) + tempmynumbertemptemp4 +
								mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp10 + tempmynumbertemptemp6;
							PlayerPrefs.SetString ("levelindicate", tempindicatefun.ToString ());

							// A second raycast from the pointer places labels[1] at the world hit
							// point. If it hits nothing, no label appears, although the money has
							// already been added.
							if (Physics.Raycast (mycamera.ScreenPointToRay (Input.mousePosition), out hit)) {
								myObject3 = (GameObject)Instantiate (labels [1], new Vector3 (hit.point.x, hit.point.y, hit.point.z), Quaternion.identity);
								// Assigning transform.parent keeps the world scale by changing
								// localScale, so resetting localScale to one makes the label take
								// on its parent's scale.
								myObject3.transform.parent = myobjectpos4.transform;
								myObject3.transform.localScale = new Vector3 (1f, 1f, 1f);
							}
							// Mission timers only start from game level 2. touchonlycount counts
							// earning taps and is zeroed whenever a mission timer starts, so it
							// measures taps since the latest one started.
							if (PlayerPrefs.GetInt ("gamelevel") >= 2) {
								touchonlycount = touchonlycount + 1;

								// The first mission needs only its task flag at 0 and its
								// missionClickBool entry false, with no buffer check. Setting the
								// bool after InvokeRepeating keeps later taps from starting a
								// second repeating call of the same method.
								if (!missionClickBool[0] && PlayerPrefs.GetInt("completedmission1task1") == 0) {
									missionsClickTimer [0] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissionone", 1.0f, 1f);
									missionClickBool [0] = true;
								} 
								
								// Each later block follows one pattern. It needs the previous
								// mission's completed flag at 1, its own missionClickBool entry
								// false, its task flag at 0 and the shared missionNexttimerbuffer
								// at or below zero. It then zeroes its slot in missionsClickTimer
								// and calls the named method once per second after a one-second
								// delay.
								if (PlayerPrefs.GetInt ("completedmission1") == 1 && !missionClickBool [1] && 
									PlayerPrefs.GetInt ("completedmission2task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [1] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissiononeaga", 1.0f, 1f);
									missionClickBool [1] = true;
								} 
								
								if (PlayerPrefs.GetInt ("completedmission2") == 1 && !missionClickBool [2] &&
									PlayerPrefs.GetInt ("completedmission3task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [2] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissiontwo", 1.0f, 1f);
									missionClickBool [2] = true;
								} 
								
								if (PlayerPrefs.GetInt ("completedmission3") == 1 && !missionClickBool [3] &&
									PlayerPrefs.GetInt ("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [3] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissionthree", 1.0f, 1f);
									missionClickBool [3] = true;
								} 
								if (PlayerPrefs.GetInt ("completedmission4") == 1 && !missionClickBool [4] &&
									PlayerPrefs.GetInt ("completedmission5task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [4] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissionfour", 1.0f, 1f);
									missionClickBool [4] = true;
								} 
								if (PlayerPrefs.GetInt ("completedmission6") == 1 && !missionClickBool [5] &&
									PlayerPrefs.GetInt ("completedmission7task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [5] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissionsix", 1.0f, 1f);
									missionClickBool [5] = true;
								} 
								if (PlayerPrefs.GetInt ("completedmission11") == 1 && !missionClickBool [6] &&
									PlayerPrefs.GetInt ("completedmission12task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [6] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissioneleven", 1.0f, 1f);
									missionClickBool [6] = true;
								} 
								// Slots 6 and 7 share the same completed-mission gate, so a single
								// tap after mission 11 can start both timers when both task flags
								// are 0.
								if (PlayerPrefs.GetInt ("completedmission11") == 1 && !missionClickBool [7] &&
									PlayerPrefs.GetInt ("completedmission12task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer [7] = 0;
                                    touchonlycount = 0;
									InvokeRepeating ("commonmissionelevenaga", 1.0f, 1f);
									missionClickBool [7] = true;
								}

								if (PlayerPrefs.GetInt("completedmission15") == 1 && !missionClickBool[8] &&
								              PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[8] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionfifteen", 1.0f, 1f);
									missionClickBool[8] = true;
								} 
								if (PlayerPrefs.GetInt("completedmission17") == 1 && !missionClickBool[9] &&
								              PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[9] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionseventeen", 1.0f, 1f);
									missionClickBool[9] = true;
								}
								if (PlayerPrefs.GetInt("completedmission22") == 1 && !missionClickBool[10] &&
									PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[10] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissiontwentytwo", 1.0f, 1f);
									missionClickBool[10] = true;
								} 
								if (PlayerPrefs.GetInt("completedmission24") == 1 && !missionClickBool[11] &&
									PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[11] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissiontwentyfour", 1.0f, 1f);
									missionClickBool[11] = true;
								}
								if (PlayerPrefs.GetInt("completedmission26") == 1 && !missionClickBool[12] &&
									PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[12] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissiontwentysix", 1.0f, 1f);
									missionClickBool[12] = true;
								}
								if (PlayerPrefs.GetInt("completedmission28") == 1 && !missionClickBool[13] &&
									PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[13] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissiontwentyeight", 1.0f, 1f);
									missionClickBool[13] = true;
								}
								if (PlayerPrefs.GetInt("completedmission30") == 1 && !missionClickBool[14] &&
									PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[14] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionthirty", 1.0f, 1f);
									missionClickBool[14] = true;
								}
								if (PlayerPrefs.GetInt("completedmission31") == 1 && !missionClickBool[15] &&
									PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[15] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionthirtyone", 1.0f, 1f);
									missionClickBool[15] = true;
								}
								if (PlayerPrefs.GetInt("completedmission32") == 1 && !missionClickBool[16] &&
									PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[16] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionthirtytwo", 1.0f, 1f);
									missionClickBool[16] = true;
								}
								// Slot 17 is the highest index used, so missionClickBool and
								// missionsClickTimer need at least 18 entries.
								if (PlayerPrefs.GetInt("completedmission33") == 1 && !missionClickBool[17] &&
									PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
									missionsClickTimer[17] = 0;
                                    touchonlycount = 0;
									InvokeRepeating("commonmissionthirtythree", 1.0f, 1f);
									missionClickBool[17] = true;
								}
							}
						}
					}
				}
			}
		}
		// RemoveAll filters the whole list at once, so after the loop only taps from the last
		// second remain. Example: taps at 10.2, 10.9 and 11.5 with the clock at 11.6 leave two
		// entries, because 11.6 - 10.2 = 1.4 is over one second.
		for (int i = 0; i < taps.Count; i++) {
			if (taps [i] <= (Time.timeSinceLevelLoad)) {
				taps.RemoveAll (t => Time.timeSinceLevelLoad - t > 1f);
			}

		}
		// The remaining count is the rolling one-second tap rate that picks the animation band
		// below.
		tapsPerSecond = taps.Count;


		// The bands run only while both autoclicker flags are 0: no taps, 1 to 5 taps, or 6 and
		// more. The count is a whole number, so no value falls between the bands.
		if (PlayerPrefs.GetInt ("autoclickerlifeon") == 0 && PlayerPrefs.GetInt ("autoclicker") == 0) {
			if (tapsPerSecond == 0) {
				// This check also requires autoclickerauto to be 0 before the idle call is made.
				if (PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerauto") == 0) {
					AnimZeroActivateSprite ();
				}
			}else if (tapsPerSecond >= 1f && tapsPerSecond <= 5f) {
				// While a popup is open in this band, no animation call is made at all.
				if (Reputation.activeSelf || 
					Territory.activeSelf ||
					Operations.activeSelf ||
					customization.activeSelf ||
					farm.activeSelf ||
					store.activeSelf ||
					ClaimGift.activeSelf ||
					fbi.activeSelf ||
					commonPopUp.activeSelf ||
					MagicBallPopUp.activeSelf ||
					inlinewebView.activeSelf ||
					autoclickerPopUp.activeSelf ||
					farmUnlockpopup.activeSelf ||
					fbiGreen.activeSelf ||
					fbiRed.activeSelf ||
					fbiclaimReward.activeSelf ||
					leaderboard.activeSelf ||
					QuitApplication.activeSelf ||
					bongPrestiage.activeSelf ||
					presstigePopUP.activeSelf ||
					storePopUp.activeSelf ||
					resetgamepopUp.activeSelf ||
					rewardsPopUp.activeSelf ||
					resetgameCheatdeathpopUp.activeSelf ||
					restartGameYesNoPopUp.activeSelf ||
					customizePopup.activeSelf ||
					languagePopUp.activeSelf ||
					newTutorial2.activeSelf ||
					noAdPopUpCust.activeSelf ||
					autoclickerPopUpAuto.activeSelf ||
					watchAdpopup.activeSelf ||
					noAdPopUp.activeSelf ||
					mileBonusPopup.activeSelf ||
					bongmenupopup.activeSelf ||
					storeNofificationIconPopup.activeSelf ||
					moreGamesPopup.activeSelf ||
					newTutorial3.activeSelf || missionsPopup.activeSelf
				) {
				} else {
                    RaycastHit hit;
					target = ReturnClickedObject (out hit);
					// The medium animation plays only while ReturnClickedObject still returns the
					// packet. Otherwise the idle call runs and tapsPerSecond is zeroed for the
					// rest of this frame.
					if (target != null && target.name == "WeedPacket"){
						AnimOneActivateSprite();
					}else {
						AnimZeroActivateSprite();
						tapsPerSecond = 0f;
					}
				}
			}
			else if (tapsPerSecond >= 6f && Reputation.activeSelf == false && Territory.activeSelf == false && 
				Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && 
				store.activeSelf == false && ClaimGift.activeSelf == false && 
				fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && 
				inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false &&
				fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false &&
				leaderboard.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false &&
				presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false &&
				rewardsPopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false &&
				customizePopup.activeSelf == false && languagePopUp.activeSelf == false && newTutorial2.activeSelf == false &&
				noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false &&
				noAdPopUp.activeSelf == false && mileBonusPopup.activeSelf == false && bongmenupopup.activeSelf == false &&
				storeNofificationIconPopup.activeSelf == false && moreGamesPopup.activeSelf == false &&
				newTutorial3.activeSelf == false && missionsPopup.activeSelf == false) {
                RaycastHit hit;
				target = ReturnClickedObject (out hit);
				if (target != null && target.name == "WeedPacket"){
					AnimTwoActivateSprite();
				}else {
					AnimZeroActivateSprite();
					tapsPerSecond = 0f;
				}
			}

		}

	}

	/// <summary>
	/// Recomputes the bonus fields as whole-number percentages of tatalreput. Example: tatalreput
	/// "200" with bongPercentageValue0 at 10 gives 2000 / 100 = 20. BigInteger.Divide truncates, so
	/// a base of "3" with a 25% bonus yields 75 / 100 = 0.
	/// </summary>
	public void updateExtra() {
		// This bonus has no else branch, so mytatalreputmumberone keeps its last value when
		// bongBarValue0 is 0 or less.
		if(PlayerPrefs.GetInt("bongBarValue0") > 0){
			tempmynumber =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
			mytatalreputmumberone = BigInteger.Divide (tempmynumber, BigInteger.Parse("100"));
		}

		if(PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1){
			tempmynumbertemptemp3 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
			tempmynumbertemptemp4 = BigInteger.Divide (tempmynumbertemptemp3 , BigInteger.Parse("100"));
		} else {
			tempmynumbertemptemp4 =  BigInteger.Parse("0");
		}

		if (PlayerPrefs.GetInt("dailygiftmoneyperclicktwohours") == 1) {
			tempmynumbertemptemp9 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
			tempmynumbertemptemp10 = BigInteger.Divide (tempmynumbertemptemp9 , BigInteger.Parse("100"));
		} else {
			tempmynumbertemptemp10 =  BigInteger.Parse("0");
		}


		// The event percentage comes from a string key and must parse as an integer; unlike the
		// fixed bonuses, it can be any percentage.
		if (PlayerPrefs.GetInt("eventmoneyperclickactive") == 1) {
			tempmynumbertemptemp5 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse(PlayerPrefs.GetString ("eventmoneyperclick")));
			tempmynumbertemptemp6 = BigInteger.Divide (tempmynumbertemptemp5, BigInteger.Parse("100"));
		} else {
			tempmynumbertemptemp6 =  BigInteger.Parse("0");
		}
		// The donut match bonus rises from 25% to 50% when the watch-ad reward flag is 1.
		if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1) {
			if (PlayerPrefs.GetInt ("donutmatchwatchadreward") == 1) {
				tempmynumbertemptemp7 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("50"));
				tempmynumbertemptemp8 = BigInteger.Divide (tempmynumbertemptemp7, BigInteger.Parse("100"));
			}else {
				tempmynumbertemptemp7 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
				tempmynumbertemptemp8 = BigInteger.Divide (tempmynumbertemptemp7, BigInteger.Parse("100"));
			}

		} else {
			tempmynumbertemptemp8 =  BigInteger.Parse("0");
		}
		// The Auto fields get the same magic, daily gift and donut percentages as the fields
		// above, kept in separate variables.
		if(PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1){

			tempmynumberauto1 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
			tempmynumberauto2 = BigInteger.Divide (tempmynumberauto1 , BigInteger.Parse("100"));
		} else {
			tempmynumberauto2 = BigInteger.Parse("0");
		}
		if (PlayerPrefs.GetInt("dailygiftmoneyperclicktwohours") == 1) {
			tempmynumberauto3 =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
			tempmynumberauto4 = BigInteger.Divide (tempmynumberauto3, BigInteger.Parse("100"));		
		} else {
			tempmynumberauto4 = BigInteger.Parse("0");
		}

		if(PlayerPrefs.GetInt("bongBarValue0") > 0){
			tempmynumber =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
			mytatalreputmumberone = BigInteger.Divide (tempmynumber, BigInteger.Parse("100"));
		}

		if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1) {
			if (PlayerPrefs.GetInt ("donutmatchwatchadreward") == 1) {
				tempmynumbertemptemp5Auto =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("50"));
				tempmynumbertemptemp6Auto = BigInteger.Divide (tempmynumbertemptemp5Auto , BigInteger.Parse("100"));
			}else {
				tempmynumbertemptemp5Auto =  BigInteger.Multiply (BigInteger.Parse(tatalreput) ,BigInteger.Parse("25"));
				tempmynumbertemptemp6Auto = BigInteger.Divide (tempmynumbertemptemp5Auto , BigInteger.Parse("100"));
			}

		} else {
			tempmynumbertemptemp6Auto =  BigInteger.Parse("0");
		}
	}
	/// <summary>
	/// Waits five seconds before showing the mission icon popup. WaitForSeconds uses scaled time,
	/// so a time scale of zero delays it indefinitely.
	/// </summary>
	IEnumerator missioniconfunction()
	{
		yield return new WaitForSeconds(5f);
		missioniconPopup.SetActive (true);
	}
}
