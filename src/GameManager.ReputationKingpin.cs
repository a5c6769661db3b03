/*
 * Handles a tap on reputation slot 26, a three-stage upgrade whose current stage is kept in the
 * "KingpinClick" preference and moves from 0 to 1, 2 and then 3. Each stage compares the saved
 * score with the saved price, both stored as decimal strings and parsed to BigInteger. If the
 * player can afford it, the stage deducts the price, rewrites the level, price and benefit labels
 * and advances the stage; if not, it only opens the store popup. The first stage also shows the
 * character, checks the mission chain and plays a one-time intro. The last stage closes slot 26
 * with a "-" price and unlocks slot 27. Every state change goes through PlayerPrefs, and many
 * labels read back a value written just before them, so the order of writes matters.
 */
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless slot 26 is unlocked. Once KingpinClick reaches 3, none of the branches
	/// match, so further taps are ignored.
	/// </summary>
	public void KingpinClick()
	{
		if(PlayerPrefs.GetInt("reputationlock26")==1)
		{
			if(PlayerPrefs.GetInt("KingpinClick")==0)
			{
				// Score and price are compared as arbitrary-precision integers because they
				// outgrow long. A score exactly equal to the price is enough to buy.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{ 
					// Called before the deduction, while gamescore still holds the pre-purchase
					// amount.
					commonCashMission ();
					// The difference is saved back as a plain decimal string, for example "1500"
					// minus "1000" is saved as "500".
					BigInteger gamescoreNew = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", "" + gamescoreNew);

					// Length counts the characters of the saved score. "999999" is formatted by
					// CalculationBelow, while "1000000" and anything longer goes through
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is stored as text and the label reads it back from PlayerPrefs, so
					// the two always agree.
					PlayerPrefs.SetString ("reputationLevel26", "1");
					reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");
					// The per-event flag limits this Unity Analytics custom event to one send
					// while the flag stays set.
					if (PlayerPrefs.GetInt ("R27.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_1");
						PlayerPrefs.SetInt ("R27.earth.lvl_1", 1);
					}
					// There is no once-only flag here, so this event is logged on every stage-one
					// purchase made while prestigelevel is 0 or 1.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation27_01");
					}

					// After the first level the price doubles, for example 1000 becomes 2000.
					BigInteger newPriceReput = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")) * 2;
					PlayerPrefs.SetString ("reputationPrice26", newPriceReput.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("reputationBenifit26", "200ad");
					// The slot's character object is switched on from the first purchase onward.
					AllGameCharacters [26].SetActive (true);
					// bongBarValue0 values 1 to 4 append a bonus of 5, 10, 15 or 20 percent to the
					// benefit label. A benefit containing "Completed" is shown as just
					// "Completed", and any other bar value shows the raw benefit string.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
						}
					} else {
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26");
					}

					// completed104 makes this block run once. It is set at the end whether or not
					// the popup appeared, while the task flag for mission 35 is set first either
					// way.
					if (PlayerPrefs.GetInt ("completed104") == 0) {
						PlayerPrefs.SetInt ("completedmission35task3", 1);
						// The popup needs mission 35 still open and every mission from 34 down to
						// 1 marked complete. Any single mission at a value other than 1 skips it.
						if (PlayerPrefs.GetInt ("completedmission35") == 0) {
							if (PlayerPrefs.GetInt ("completedmission34") == 1) {
								if (PlayerPrefs.GetInt ("completedmission33") == 1) {
									if (PlayerPrefs.GetInt ("completedmission32") == 1) {
										if (PlayerPrefs.GetInt ("completedmission31") == 1) {
											if (PlayerPrefs.GetInt ("completedmission30") == 1) {
												if (PlayerPrefs.GetInt ("completedmission29") == 1) {
													if (PlayerPrefs.GetInt ("completedmission28") == 1) {
														if (PlayerPrefs.GetInt ("completedmission27") == 1) {
															if (PlayerPrefs.GetInt ("completedmission26") == 1) {
																if (PlayerPrefs.GetInt ("completedmission25") == 1) {
																	if (PlayerPrefs.GetInt ("completedmission24") == 1) {
																		if (PlayerPrefs.GetInt ("completedmission23") == 1) {
																			if (PlayerPrefs.GetInt ("completedmission22") == 1) {
																				if (PlayerPrefs.GetInt ("completedmission21") == 1) {
																					if (PlayerPrefs.GetInt ("completedmission20") == 1) {
																						if (PlayerPrefs.GetInt ("completedmission19") == 1) {
																							if (PlayerPrefs.GetInt ("completedmission18") == 1) {
																								if (PlayerPrefs.GetInt ("completedmission17") == 1) {
																									if (PlayerPrefs.GetInt ("completedmission16") == 1) {
																										if (PlayerPrefs.GetInt ("completedmission15") == 1) {
																											if (PlayerPrefs.GetInt ("completedmission14") == 1) {
																												if (PlayerPrefs.GetInt ("completedmission13") == 1) {
																													if (PlayerPrefs.GetInt ("completedmission12") == 1) {
																														if (PlayerPrefs.GetInt ("completedmission11") == 1) {
																															if (PlayerPrefs.GetInt ("completedmission10") == 1) {
																																if (PlayerPrefs.GetInt ("completedmission9") == 1) {
																																	if (PlayerPrefs.GetInt ("completedmission8") == 1) {
																																		if (PlayerPrefs.GetInt ("completedmission7") == 1) {
																																			if (PlayerPrefs.GetInt ("completedmission6") == 1) {
																																				if (PlayerPrefs.GetInt ("completedmission5") == 1) {
																																					if (PlayerPrefs.GetInt ("completedmission4") == 1) {
																																						if (PlayerPrefs.GetInt ("completedmission3") == 1) {
																																							if (PlayerPrefs.GetInt ("completedmission2") == 1) {
																																								if (PlayerPrefs.GetInt ("completedmission1") == 1) {
																																									// The popup is suppressed while
																																									// missionNexttimerbuffer is above zero. Otherwise it
																																									// shows the mission35task3 text and starts
																																									// missionPopupClose with 3f.
																																									if(PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
																																										missionPopup.SetActive(true);
																																										missionPopupLabel.text=mission35task3;
																																										StartCoroutine(missionPopupClose(3f));
																																									}

																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						PlayerPrefs.SetInt ("completed104", 1);
					}

					// Indices 0 to 28 are touched, so reputationTransperntBox must hold at least
					// 29 entries. All boxes are hidden and then only slot 26's box is shown.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [26].gameObject.SetActive (true);
					// Each stage writes a fixed total: 1, 2 or 5 followed by 26 zeros. The field
					// is reloaded from PlayerPrefs before commonlabelterrotriesvalues runs, so the
					// field and the saved value match.
					PlayerPrefs.SetString("tatalreput","100000000000000000000000000");
					// The stage moves forward only inside the affordable branch, so a failed
					// purchase leaves it where it was.
					PlayerPrefs.SetInt("KingpinClick",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();
					// The clip offset and the content position get the same magnitude with
					// opposite signs, so the scroll view's clip region and its content stay
					// aligned.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2562.7f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2562.7f, 0f);
					// A one-time intro closes the reputation screen and shows only character 26's
					// movement object, hiding every other entry. It also hides the character's
					// child object, and the flag stops the intro from repeating on later
					// purchases.
					if (PlayerPrefs.GetInt ("reputationShowOnce26") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int j = 0; j < charactermovementEach.Length; j++) {
							charactermovementEach [j].SetActive (false);
						}
						charactermovementEach [26].SetActive (true);
						AllGameCharactersChildObject [26].SetActive (false);
							PlayerPrefs.SetInt ("reputationShowOnce26", 1);
					}
					// The event counter grows only once gamelevel has reached eventtoshowafter.
					// commonEvent fires on each purchase once the count is at or above
					// EventToPopUp, since the counter is not reset here.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				else{
					// An unaffordable tap changes no saved state and only opens the store.
					storePopUp.SetActive(true);
				}
			
			}
			else if(PlayerPrefs.GetInt("KingpinClick")==1)
			{
				// Stage two uses the same affordability check and deduction as stage one, against
				// the doubled price.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{ 
					commonCashMission ();
					BigInteger gamescoreNew = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", "" + gamescoreNew);

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// Unlike stage one, this stage does not re-activate the character, run the
					// mission check or play the intro.
					PlayerPrefs.SetString ("reputationLevel26", "2");
					reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");
					if (PlayerPrefs.GetInt ("R27.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_2");
						PlayerPrefs.SetInt ("R27.earth.lvl_2", 1);
					}
					// Logged on every stage-two purchase while prestigelevel is 0 or 1.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation27_02");
					}
					// The price is multiplied by 25 and then integer-divided by 10, so it grows by
					// 2.5 times with any remainder truncated. For example 2000 becomes 50000 / 10
					// = 5000, and 2001 becomes 50025 / 10 = 5002.
					BigInteger tempprice=BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")), BigInteger.Parse ("25"));	
					BigInteger newPriceReput = BigInteger.Divide (tempprice,BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice26", newPriceReput.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("reputationBenifit26", "500ad");
					// The same bonus-suffix rule as stage one, applied to the new benefit string.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
						}
					} else {
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26");
					}

					// Slot 26's box stays the highlighted one after the second level.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [26].gameObject.SetActive (true);
					// The second total is raised to 2 followed by 26 zeros.
					PlayerPrefs.SetString("tatalreput","200000000000000000000000000");
					PlayerPrefs.SetInt("KingpinClick",2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();
					// Same event-counter rule as stage one.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				else{
					// Store popup only, with the stage left at 1.
					storePopUp.SetActive(true);
				}

			}
			else if(PlayerPrefs.GetInt("KingpinClick")==2)
			{
				// The final purchase is checked against the price left by stage two.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{ 
					commonCashMission ();
					BigInteger gamescoreNew = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", "" + gamescoreNew);

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// Level 3 is the last one this method writes for slot 26.
					PlayerPrefs.SetString ("reputationLevel26", "3");
					reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");
					if (PlayerPrefs.GetInt ("R27.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_3");
						PlayerPrefs.SetInt ("R27.earth.lvl_3", 1);
					}
					// Logged on every stage-three purchase while prestigelevel is 0 or 1.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation27_03");
					}
					// The price becomes "-", which is no longer numeric. This is safe only because
					// the stage is advanced to 3 below, and no branch parses the price at that
					// stage.
					PlayerPrefs.SetString ("reputationPrice26", "-");
					reputationPrice [26].text = PlayerPrefs.GetString ("reputationPrice26");
					// With the benefit set to "Completed", every bar-value branch except the last
					// one shows plain "Completed".
					PlayerPrefs.SetString ("reputationBenifit26", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
							reputationBenifit [26].text = "Completed";
						} else {
							reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
						}
					} else {
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 27's box instead of 26.
					reputationTransperntBox [27].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","500000000000000000000000000");
					// At stage 3 no branch of this method matches, so slot 26 can no longer be
					// bought.
					PlayerPrefs.SetInt("KingpinClick",3);
					// Slot 27 is unlocked here.
					PlayerPrefs.SetInt("reputationlock27",1);

					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 27 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel27", "0");
					reputationLevel [27].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel27");

					// reputationPrice27 must already hold an integer string or Parse throws.
					// Writing it back stores the parsed form, which drops surrounding whitespace
					// and a leading plus sign.
					BigInteger newPriceReput = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("reputationPrice27", newPriceReput.ToString ());
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("reputationBenifit27", "1ae");
					// Slot 27's benefit label follows the same bonus-suffix rule as slot 26.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
							reputationBenifit [27].text = "Completed";
						} else {
							reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
						}
					} else {
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27");
					}
					// Called only after slot 27's level, price and benefit have all been written.
					commonReputation ();
					// Slot 27's lock is hidden and its info and benefit objects are shown.
					reputationLock [27].gameObject.SetActive (false);
					reputationInfo [27].SetActive (true);
					reputationBenifit [27].gameObject.SetActive (true);
					// Same event-counter rule as the earlier stages.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
							commonEvent ();
						}
					}
				}
				else{
					// Store popup only, with the stage left at 2.
					storePopUp.SetActive(true);
				}
				
			}

		}
	}
}
