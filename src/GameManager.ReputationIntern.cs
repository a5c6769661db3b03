/*
 * Runs a three-step purchase for reputation slot 3, with all progress kept in PlayerPrefs, so each
 * click re-reads the score, price and step. The integer key InternClick picks the step: 0 buys
 * level 1, 1 buys level 2, 2 buys level 3 and also unlocks slot 4, and any other value does
 * nothing. Each step compares the stored score with reputationPrice3 as BigInteger. On success it
 * deducts the price, rewrites the level, price and benefit labels, logs analytics, highlights one
 * reputation box, stores a new tatalreput value and advances InternClick. On failure it only opens
 * storePopUp.
 */
using System;
using System.Text;
using System.Numerics;
using UnityEngine;
using Prime31;
using UnityEngine.SocialPlatforms;

public partial class GameManager : MonoBehaviour
{
     /// <summary>
     /// Handles one click on slot 3's buy control. A click either buys exactly one level or opens
     /// the store, never both, and three successful clicks take the slot from unbought to
     /// Completed.
     /// </summary>
     public void InternClick ()
     {
          // reputationlock3 must be exactly 1. A missing key reads as 0, so a click before the
          // slot is unlocked does nothing at all.
          if (PlayerPrefs.GetInt ("reputationlock3") == 1) {
               // InternClick is the step counter that chooses which level this click buys. A value
               // of 3 or more matches no branch, so a finished slot ignores further clicks.
               if (PlayerPrefs.GetInt ("InternClick") == 0) {
                    // Both values are decimal strings parsed as BigInteger, so scores beyond the
                    // range of long still compare exactly. Equal amounts count as affordable.
                    // Parse throws on a stored string that is not an integer, and the throw leaves
                    // every key unchanged.
                    if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
                         // Called before the deduction below, so it runs while gamescore still
                         // holds the pre-purchase amount.
                         commonCashMission ();
                         // The result can be zero but never negative, because the check above
                         // guarantees score >= price. For example, a score of 5000 and a price of
                         // 2000 store "3000".
                         BigInteger a = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
                         PlayerPrefs.SetString ("gamescore", a.ToString ());
                         if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                              
                              gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

                         } else {
                              gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

                         }
                         // The level is stored as a string, and the label is built from the stored
                         // value, so the screen shows what was persisted.
                         PlayerPrefs.SetString ("reputationLevel3",  "1");
                         reputationLevel [3].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel3");
                         // The flag key doubles as the event name. Once it is 1, later purchases
                         // of this level send no further Unity Analytics event.
                         if (PlayerPrefs.GetInt ("R4.earth.lvl_1") == 0) {
                              UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_1");
                              PlayerPrefs.SetInt ("R4.earth.lvl_1", 1);
                         }
                         // Flurry logging happens only at prestige level 0 or 1, or when the key
                         // is absent, since GetInt then returns 0. Unlike the event above, it has
                         // no once-only flag.
                         if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
                              FlurryAnalytics.logEvent ("reputation04_01");
                         }
                         // The next step costs twice as much. A stored price of 1000 becomes 2000,
                         // which the InternClick == 1 branch then charges.
                         BigInteger b = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")) * 2;
                         PlayerPrefs.SetString ("reputationPrice3", b.ToString ());
                         reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));
                         // The benefit is a display string, not a number. The bongBarValue0 ladder
                         // below only appends a percentage suffix to it.
                         PlayerPrefs.SetString ("reputationBenifit3", "2K");
                         AllGameCharacters [3].SetActive (true);
                         // bongBarValue0 maps 4, 3, 2 and 1 to suffixes of +20 %, +15 %, +10 % and
                         // +5 %. Any other value, including a missing key, shows the plain
                         // benefit. In every rung, a benefit containing Completed is shown without
                         // a suffix.
                         if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {                                   
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
                              }
                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {                                  
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {                                               
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
                              }
                         } else {
                              reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
                         }
                         // Hides boxes 0 through 28 so that only one highlight remains. The array
                         // needs at least 29 entries, or this throws partway through after the
                         // score and level have already been saved.
                         for (int i = 0; i < 29; i++) {
                              reputationTransperntBox [i].gameObject.SetActive (false);
                         }
                         // After levels 1 and 2 the highlight stays on slot 3, the slot still
                         // being bought.
                         reputationTransperntBox [3].gameObject.SetActive (true);




                         // tatalreput is overwritten with a fixed value per step (1000, then 2000,
                         // then 5000), not added to.
                         PlayerPrefs.SetString ("tatalreput", "1000");
                         // This is written after the score deduction. An exception anywhere
                         // between the two leaves the score reduced while the next click repeats
                         // this same step.
                         PlayerPrefs.SetInt ("InternClick", 1);
                         // The field copy is refreshed from PlayerPrefs before
                         // commonlabelterrotriesvalues is called, so the field and the stored
                         // value agree at that point.
                         tatalreput = PlayerPrefs.GetString ("tatalreput");
                         commonlabelterrotriesvalues ();

                         // Resets the clip offset and the local position together, with mirrored y
                         // values of 4 and -4.
                         mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
                         mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
                         // Only the first level-1 purchase closes the reputation panel and plays
                         // slot 3's character movement. Every movement object is turned off and
                         // only index 3 is turned on, while AllGameCharactersChildObject[3] is
                         // hidden. reputationShowOnce3 then stays 1, so later calls skip this
                         // block.
                         if (PlayerPrefs.GetInt ("reputationShowOnce3") == 0) {
                              ReputationClose ();
                              charactermovement.SetActive (true);
                              for (int i = 0; i < charactermovementEach.Length; i++) {
                                   charactermovementEach [i].SetActive (false);
                              }
                              charactermovementEach [3].SetActive (true);
                              AllGameCharactersChildObject [3].SetActive (false);
                              PlayerPrefs.SetInt ("reputationShowOnce3", 1);
                         }

                         // The event counter grows by one per successful purchase, but only once
                         // gamelevel has reached eventtoshowafter. When the counter reaches
                         // EventToPopUp, commonEvent is called. Nothing in this method resets
                         // eventCount, so each later qualifying purchase calls commonEvent again.
                         if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
                              PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
                              if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
                                   commonEvent ();
                              }
                         }
                    } else {
                         // Not enough score: only the store pop-up opens, and no PlayerPrefs key
                         // changes in this branch.
                         storePopUp.SetActive (true);
                    }
               } else if (PlayerPrefs.GetInt ("InternClick") == 1) {
                    if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
                         commonCashMission ();
                         BigInteger a = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
                         PlayerPrefs.SetString ("gamescore", a.ToString ());
                         if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                              gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));


                         } else {
                              gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));


                         }
                         // Levels are written as fixed strings rather than incremented, so the
                         // stored level always matches the step just bought.
                         PlayerPrefs.SetString ("reputationLevel3",  "2");
                         reputationLevel [3].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel3");
                         if (PlayerPrefs.GetInt ("R4.earth.lvl_2") == 0) {
                              UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_2");
                              PlayerPrefs.SetInt ("R4.earth.lvl_2", 1);
                         }
                         if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
                              FlurryAnalytics.logEvent ("reputation04_02");
                         }
                         // Multiplies by 25 and then divides by 10, which is ×2.5 with truncating
                         // integer division. A price of 2000 becomes 5000, while an odd price such
                         // as 3 becomes 75 / 10 = 7.
                         BigInteger b=BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")),BigInteger.Parse ("25"));
                         BigInteger c=BigInteger.Divide(b,BigInteger.Parse ("10"));
                         PlayerPrefs.SetString ("reputationPrice3", c.ToString ());
                         reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));
                         // The level-2 benefit replaces the level-1 text outright, so the ladder
                         // below appends its suffix to 5K.
                         PlayerPrefs.SetString ("reputationBenifit3", "5K");
                         if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
                              }
                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
                              }
                         } else {
                              reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
                         }
                         for (int i = 0; i < 29; i++) {
                              reputationTransperntBox [i].gameObject.SetActive (false);
                         }
                         reputationTransperntBox [3].gameObject.SetActive (true);

                         PlayerPrefs.SetString ("tatalreput", "2000");
                         PlayerPrefs.SetInt ("InternClick", 2);
                         tatalreput = PlayerPrefs.GetString ("tatalreput");
                         commonlabelterrotriesvalues ();
                         // Same event counter step as after level 1, counted once for this
                         // purchase.
                         if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
                              PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
                              if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
                                   commonEvent ();
                              }
                         }
                    } else {
                         storePopUp.SetActive (true);
                    }
               } else if (PlayerPrefs.GetInt ("InternClick") == 2) {
                    if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
                         commonCashMission ();
                         BigInteger a = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
                         PlayerPrefs.SetString ("gamescore", a.ToString ());
                         if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                              gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));


                         } else {
                              gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));


                         }
                         PlayerPrefs.SetString ("reputationLevel3",  "3");
                         reputationLevel [3].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel3");
                         if (PlayerPrefs.GetInt ("R4.earth.lvl_3") == 0) {
                              UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_3");
                              PlayerPrefs.SetInt ("R4.earth.lvl_3", 1);
                         }
                         if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
                              FlurryAnalytics.logEvent ("reputation04_03");
                         }
                         // The price becomes "-", which BigInteger.Parse cannot read. No Parse
                         // call reaches it here, because InternClick moves to 3 and no branch
                         // handles 3. The label shows the raw string instead of going through
                         // Calculations.
                         PlayerPrefs.SetString ("reputationPrice3", "-");
                         reputationPrice [3].text = PlayerPrefs.GetString ("reputationPrice3");

                         // With Completed stored, every rung of the ladder below, including the
                         // plain else, displays just Completed.
                         PlayerPrefs.SetString ("reputationBenifit3",  "Completed");
                         if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 % ";
                              }
                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                              if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
                                   reputationBenifit [3].text = "Completed";
                              } else {
                                   reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 % ";
                              }
                         } else {
                              reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");
                         }


                         for (int i = 0; i < 29; i++) {
                              reputationTransperntBox [i].gameObject.SetActive (false);
                         }
                         // The highlight moves on to slot 4, the slot this step opens.
                         reputationTransperntBox [4].gameObject.SetActive (true);


                         // 5000 is the last value tatalreput receives from this method.
                         PlayerPrefs.SetString ("tatalreput", "5000");
                         PlayerPrefs.SetInt ("InternClick", 3);
                         // Sets slot 4's lock flag to 1 here, and its level to "0" just below, so
                         // slot 4 starts open but unbought.
                         PlayerPrefs.SetInt ("reputationlock4", 1);
                         tatalreput = PlayerPrefs.GetString ("tatalreput");
                         commonlabelterrotriesvalues ();
                         PlayerPrefs.SetString ("reputationLevel4",  "0");
                         reputationLevel [4].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel4");
                         // reputationPrice4 must already hold an integer string. Parsing it and
                         // writing it back stores the text as BigInteger prints it. If the text is
                         // not a number, this throws after InternClick and reputationlock4 have
                         // been saved but before any slot 4 label is drawn.
                         BigInteger b = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
                         PlayerPrefs.SetString ("reputationPrice4", b.ToString ());
                         reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
                         // Slot 4 starts with a fixed 10K benefit and gets the same bongBarValue0
                         // suffix ladder as slot 3.
                         PlayerPrefs.SetString ("reputationBenifit4", "10K");
                         if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                              if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
                                   
                                   reputationBenifit [4].text = "Completed";
                              } else {
                                   reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
                              }
                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                              if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

                                   reputationBenifit [4].text = "Completed";
                              } else {
                                   reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                              if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
                                   
                                   reputationBenifit [4].text = "Completed";
                              } else {
                                   reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
                              }

                         } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                              if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
                                   
                                   reputationBenifit [4].text = "Completed";
                              } else {
                                   reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
                              }
                         } else {
                              reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
                         }
                         // Hides slot 4's lock overlay and shows its info panel and benefit label,
                         // so the slot appears purchasable on screen.
                         reputationLock [4].gameObject.SetActive (false);
                         reputationInfo [4].SetActive (true);
                         reputationBenifit[4].gameObject.SetActive(true);
                         // Same event counter step as the earlier purchases. This step counts once
                         // even though it also unlocks slot 4.
                         if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter")) {
                              PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("eventCount") + 1);
                              if (PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
                                   commonEvent ();
                              }
                         }
                    } else {
                         storePopUp.SetActive (true);
                    }
               }
          }
     }
}
