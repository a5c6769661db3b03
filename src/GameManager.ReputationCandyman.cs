/*
 * Handles clicks on reputation slot 7, which is bought in three tiers tracked by the saved integer
 * "CandymanClick" (0, 1, 2). Each tier first checks that the saved score, held as a decimal
 * string, covers the slot's saved price. If it does, the price is subtracted with BigInteger and
 * the new score is written back. The slot's level, next price, benefit text and UI highlight are
 * then updated, analytics are logged, and the shared event counter is advanced. If the score falls
 * short, the store popup opens instead. The third tier completes slot 7 and unlocks slot 8.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless slot 7 is unlocked (reputationlock7 == 1). The tier state only moves
	/// forward 0 → 1 → 2 → 3. At 3 no branch matches, so later clicks have no effect.
	/// </summary>
	public void CandymanClick()

	{
		if (PlayerPrefs.GetInt ("reputationlock7") == 1) 
		{
			if (PlayerPrefs.GetInt ("CandymanClick") == 0) 
			{
				// Score and price are stored as strings and compared as BigInteger, so values far
				// beyond the long range still compare correctly.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) 
				{
					// commonCashMission runs before the price is deducted.
					commonCashMission ();
					BigInteger totalgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",totalgamescore.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} 
					else 
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel7", "1");
					reputationLevel [7].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel7");
				
					// The saved flag makes this Unity Analytics event fire only once per tier,
					// even across sessions.
					if (PlayerPrefs.GetInt ("R8.earth.lvl_1") == 0) 
					{
					
						Analytics.CustomEvent ("R8.earth.lvl_1");
						PlayerPrefs.SetInt ("R8.earth.lvl_1", 1);
				
					}
					// The Flurry event has no once-only flag, so it is sent on every purchase
					// while prestigelevel is 1 or lower.
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
					FlurryAnalytics.logEvent ("reputation08_01");

					// After tier 1 the next price doubles, so a stored price of 1000 becomes 2000.
					BigInteger totalreputation=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"))
						*new BigInteger(2);
					PlayerPrefs.SetString("reputationPrice7",totalreputation.ToString());
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));

					// The benefit is replaced with a fixed label, so it is never "Completed" here,
					// and the bonus suffix below is always appended when bongBarValue0 is between
					// 1 and 4.
					PlayerPrefs.SetString ("reputationBenifit7", "20M");

					AllGameCharacters [7].SetActive (true);
					// bongBarValue0 values 1 to 4 add a 5, 10, 15 or 20 % suffix to the benefit
					// label. Any other value shows the benefit text alone.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % ";
						}
					} 
					else 
					{
						reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");
					}
					// All 29 highlight boxes are hidden before one is shown, so exactly one stays
					// active. The loop assumes reputationTransperntBox has at least 29 entries.
					for (int i = 0; i <29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// tatalreput gets a fixed value per tier: 10000000, then 20000000, then
					// 50000000. The field is refreshed from the stored value before
					// commonlabelterrotriesvalues is called.
					PlayerPrefs.SetString ("tatalreput", "10000000");
					PlayerPrefs.SetInt ("CandymanClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// Only the first purchase moves the scroll view. The clip offset and the
					// content's local position are set to the same 429.4 with opposite signs.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 429.4f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -429.4f, 0f);
					// The reputationShowOnce7 flag limits this to one run. It closes the
					// reputation panel and turns on the character-movement view, showing only
					// entry 7. It also hides child object 7.
					if (PlayerPrefs.GetInt ("reputationShowOnce7") == 0) 
					{
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int g = 0; g < charactermovementEach.Length; g++) 
						{
							charactermovementEach [g].SetActive (false);
						}
						charactermovementEach [7].SetActive (true);
						AllGameCharactersChildObject [7].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce7", 1);
					}
				
					// The event counter advances only once gamelevel reaches eventtoshowafter. It
					// is not reset here, so commonEvent is called on every later purchase while
					// the count stays at or above EventToPopUp.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) 
					{
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp"))
						{
							commonEvent ();
						}
					}
				} 
				else 
				{
					// Not enough score: nothing is deducted or saved, and the store popup is
					// shown.
					storePopUp.SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("CandymanClick") == 1) 
			{
				// Tier 2 compares against the doubled price that tier 1 stored.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) 
				{
					commonCashMission ();
					BigInteger totalgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
												-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",totalgamescore.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel7", "2");
					reputationLevel [7].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel7");



					if (PlayerPrefs.GetInt ("R8.earth.lvl_2") == 0) 
					{

						Analytics.CustomEvent ("R8.earth.lvl_2");
						PlayerPrefs.SetInt ("R8.earth.lvl_2", 1);

					}
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
					FlurryAnalytics.logEvent ("reputation08_02");

					// Tier 2 raises the price by 2.5 using integer math: multiply by 25, then
					// divide by 10. BigInteger.Divide truncates, so 2000 becomes 5000 while 3
					// becomes 7.
					BigInteger first=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"))
						,BigInteger.Parse("25"));
					BigInteger second=BigInteger.Divide(first,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice7",second.ToString());
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));

					// The new benefit label again never contains "Completed", so the suffix rules
					// below apply.
					PlayerPrefs.SetString ("reputationBenifit7", "50M");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) 
					{ 
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % ";
						}
					}
					else 
					{
						reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");
					}
					// Tier 2 keeps the highlight on slot 7 and does not touch the scroll view or
					// the once-only character view.
					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000");
					PlayerPrefs.SetInt ("CandymanClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) 
					{
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) 
						{
							commonEvent ();
						}
					}
				} 
				else 
				{
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt ("CandymanClick") == 2) 
			{
				// The final tier charges the price that tier 2 stored.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) 
				{
					commonCashMission ();
					BigInteger totalgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore",totalgamescore.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel7", "3");
					reputationLevel [7].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel7");

					if (PlayerPrefs.GetInt ("R8.earth.lvl_3") == 0) 
					{

						Analytics.CustomEvent ("R8.earth.lvl_3");
						PlayerPrefs.SetInt ("R8.earth.lvl_3", 1);

					}
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
						FlurryAnalytics.logEvent ("reputation08_03");
					// After this the price is stored as "-". Because state 3 matches no branch,
					// the string is never passed to BigInteger.Parse again.
					PlayerPrefs.SetString ("reputationPrice7", "-");
					reputationPrice [7].text = PlayerPrefs.GetString ("reputationPrice7");

					// With the benefit set to "Completed", every bongBarValue0 case from 1 to 4
					// shows just "Completed", and so does the default case.
					PlayerPrefs.SetString ("reputationBenifit7", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) 
						{
							reputationBenifit [7].text = "Completed";
						} 
						else 
						{
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % ";
						}
					}
					else 
					{
						reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");
					}
					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 8, the slot this purchase unlocks.
					reputationTransperntBox [8].gameObject.SetActive (true);
					// Setting state 3 ends slot 7. Setting reputationlock8 to 1 opens slot 8, the
					// same kind of flag that gates this method for slot 7.
					PlayerPrefs.SetInt ("CandymanClick", 3);
					PlayerPrefs.SetInt ("reputationlock8", 1);
					PlayerPrefs.SetString ("tatalreput", "50000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// Slot 8 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel8", "0");
					reputationLevel [8].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel8");
					// Slot 8's existing saved price is parsed and written back unchanged. The
					// parse throws if the stored text is not a whole number.
					BigInteger reputationPriceValue=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("reputationPrice8",reputationPriceValue.ToString());
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));
					// Slot 8's starting benefit is fixed at "100M" and shown with the same
					// bongBarValue0 suffix rules as slot 7.
					PlayerPrefs.SetString ("reputationBenifit8", "100M");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) 
						{
							reputationBenifit [8].text = "Completed";
						} 
						else 
						{
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) 
						{
							reputationBenifit [8].text = "Completed";
						} 
						else 
						{
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) 
						{
							reputationBenifit [8].text = "Completed";
						} 
						else 
						{
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 % ";
						}
					} 
					else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) 
					{
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) 
						{
							reputationBenifit [8].text = "Completed";
						} 
						else 
						{
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 % ";
						}
					}
					else 
					{
						reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");
					}
					// Slot 8's lock overlay is hidden, and its info panel and benefit label are
					// shown.
					reputationLock [8].gameObject.SetActive (false);
					reputationInfo [8].SetActive (true);
					reputationBenifit [8].gameObject.SetActive (true);

					// The final tier advances the shared event counter the same way as the first
					// two tiers.
					if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) 
					{
						PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
						if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) 
						{
							commonEvent ();
						}
					}
				} 
				else 
				{
					// The completing purchase also opens the store popup when the score is too
					// low, leaving state 2 in place for a later retry.
					storePopUp.SetActive (true);
				}
			}
		}
	}
} 
