/*
 * Handles a purchase on reputation entry 13. Each tap buys at most one level, and the level bought
 * depends on the stored stage counter "FriendlyStrangerClick", which goes 0→1→2→3. Every purchase
 * checks the cash in "gamescore" against "reputationPrice13" and deducts the price. It then
 * rewrites the level, price and benefit labels and updates "tatalreput" before calling
 * commonlabelterrotriesvalues. It also advances the shared event counter. Buying the third level
 * finishes entry 13 and unlocks entry 14.
 */
using System;
using UnityEngine;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.UI; 
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour {

	 /// <summary>
	 /// Does nothing unless entry 13 is unlocked. Once the counter reaches 3, no branch matches, so
	 /// later taps do nothing either.
	 /// </summary>
	 public void FriendlyStrangerClick () {
		 if(PlayerPrefs.GetInt("reputationlock13") == 1)
		 {
			 // Stage 0 buys level 1. Only this stage runs the mission step, the scroll reposition
			 // and the one-time character showcase.
			 if(PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
			 {
				 // Cash and price are stored as decimal strings and compared as BigInteger.
				 // BigInteger.Parse throws if either string is not a valid integer.
				 if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
				 {
					 // commonCashMission runs before the deduction, so it sees the balance from
					 // before the purchase.
					 commonCashMission();
					// The result cannot go negative, because the check above guarantees score ≥
					// price.
					BigInteger result=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));

					PlayerPrefs.SetString("gamescore", result.ToString());

					 // The length check counts characters. "999999" (6 chars) goes through
					 // CalculationBelow, and "1000000" (7 chars) goes through Calculations.
					 if(PlayerPrefs.GetString("gamescore").Length <= 6)
	             	 {
					 	gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
	             	 }else
	             	 {
		 				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
	             	 }
					 PlayerPrefs.SetString("reputationLevel13", "1");
					 reputationLevel[13].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel13");

					 // The PlayerPrefs flag makes this Unity Analytics event fire once per
					 // install, even if the level is bought again later.
					 if (PlayerPrefs.GetInt ("R14.earth.lvl_1") == 0) {
						 Analytics.CustomEvent ("R14.earth.lvl_1");
						 PlayerPrefs.SetInt ("R14.earth.lvl_1", 1);
					 }
					 // The Flurry event is logged only while "prestigelevel" is 0 or 1.
					 if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						 FlurryAnalytics.logEvent ("reputation14_01");
					 }

					 // The next price doubles. For example, 5000 becomes 10000.
					 BigInteger result1=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"))*2;
					 PlayerPrefs.SetString("reputationPrice13", result1.ToString());
					 reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					 PlayerPrefs.SetString("reputationBenifit13", "20T");
					 AllGameCharacters[13].SetActive(true);
					 BGS[3].SetActive(true);
					 // A suffix is added to the benefit label by "bongBarValue0": 4→" + 20 % ",
					 // 3→" + 15 % ", 2→" + 10 % ", 1→" + 5 % ". Any other value shows the plain
					 // benefit. The "Completed" test is false here, because the benefit was just
					 // set to "20T".
					 if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					 {
						 
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
						 }

					 }else
					 {
						 reputationBenifit[13].text  = PlayerPrefs.GetString("reputationBenifit13");
					 }
					 // "completed54" is a one-time guard. "completedmission19task1" is set on the
					 // first level-1 purchase and is never set again.
					 if(PlayerPrefs.GetInt("completed54") == 0)
					 {
						 PlayerPrefs.SetInt("completedmission19task1",1);

						 // The popup appears only if missions 1–18 are all flagged complete,
						 // mission 19 is not, and "missionNexttimerbuffer" is at most 0.
						 if(PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						 {

							 missionPopup.SetActive(true);
							 missionPopupLabel.text = mission19task1;
							 // Starts missionPopupClose with a 3f argument.
							 StartCoroutine(missionPopupClose(3f));
						 }
						 // This flag is set whether or not the popup was shown, so the mission
						 // step never runs again.
						 PlayerPrefs.SetInt("completed54",1);
					 }

					 // Hides 29 boxes before showing the current one, so reputationTransperntBox
					 // must hold at least 29 entries.
					 for(int i = 0;i < 29; i++)
					 {
						 reputationTransperntBox[i].gameObject.SetActive(false);
					 }
					 reputationTransperntBox[13].gameObject.SetActive(true);
					 // The stored total is copied into the tatalreput field before
					 // commonlabelterrotriesvalues runs, so that call sees the new total.
					 PlayerPrefs.SetString("tatalreput", "10000000000000");
					 // Advancing the stage counter here makes the next tap go to the level-2
					 // branch.
					 PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
					 tatalreput = PlayerPrefs.GetString("tatalreput");
					 commonlabelterrotriesvalues();
			         // The clip offset and the local position move by the same 1279.5 in opposite
			         // directions, and they are set together.
			         mainScrollViewSetValuesUP.clipOffset = new Vector2(0,1279.5f);
			         mainScrollViewSetValues.transform.localPosition = new Vector3(0f,-1279.5f,0f);
					 // The showcase runs only the first time. It closes the reputation panel and
					 // shows only character 13's movement object, hiding its
					 // AllGameCharactersChildObject entry.
					 if(PlayerPrefs.GetInt("reputationShowOnce13") == 0)
					 {
						 ReputationClose();
						 charactermovement.SetActive(true);
						 for (int i = 0; i < charactermovementEach.Length; i++)
						 {
							 charactermovementEach[i].SetActive(false);
						 }
						 charactermovementEach[13].SetActive(true);
						 AllGameCharactersChildObject[13].SetActive(false);
						 PlayerPrefs.SetInt("reputationShowOnce13",1);

					 }
					 // Purchases count toward "eventCount" only once "gamelevel" reaches
					 // "eventtoshowafter". Any purchase that brings the count to "EventToPopUp" or
					 // beyond calls commonEvent. The count is not reset here.
					 if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					 {
						 PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						 if(PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
						 {
							 commonEvent();
						 }
					 }
				 }else
				 {
					 // If there is not enough cash, only the store popup opens, and no prefs
					 // change.
					 storePopUp.SetActive(true);
				 }
			 }else if(PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
			 {
				 if(BigInteger.Parse( PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
					
				 {
					 commonCashMission();
					 BigInteger result=BigInteger.Parse( PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					 PlayerPrefs.SetString("gamescore", result.ToString());

					 if(PlayerPrefs.GetString("gamescore").Length <= 6)
					 {
						 gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					 }else
					 {
						 gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					 }
					 PlayerPrefs.SetString("reputationLevel13", "2");
					 reputationLevel[13].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel13");
					 if (PlayerPrefs.GetInt ("R14.earth.lvl_2") == 0) {
						 Analytics.CustomEvent ("R14.earth.lvl_2");
						 PlayerPrefs.SetInt ("R14.earth.lvl_2", 1);
					 }
					 if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						 FlurryAnalytics.logEvent ("reputation14_02");
					 }
					 // The price is multiplied by 2.5 using whole numbers: ×25 then ÷10, with the
					 // division truncating. For example, 10001 → 250025 → 25002.
					 BigInteger result1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
					 BigInteger result2 = BigInteger.Divide(result1, BigInteger.Parse("10"));
					 PlayerPrefs.SetString("reputationPrice13", result2.ToString());
					 reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					 // The benefit string is overwritten before the label branches read it back.
					 PlayerPrefs.SetString("reputationBenifit13", "50T");
					 if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
						 }

					 }else
					 {
						 reputationBenifit[13].text  = PlayerPrefs.GetString("reputationBenifit13");
					 }
					 for(int i = 0;i < 29; i++)
					 {
						 reputationTransperntBox[i].gameObject.SetActive(false);
					 }
					 reputationTransperntBox[13].gameObject.SetActive(true);
					 // Each stage writes a fixed total rather than adding to the old one, so
					 // buying levels 1 → 2 → 3 gives 10000000000000, then 20000000000000, then
					 // 50000000000000.
					 PlayerPrefs.SetString("tatalreput", "20000000000000");
					 PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
					 tatalreput = PlayerPrefs.GetString("tatalreput");
					 commonlabelterrotriesvalues();
					 if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					 {
						 PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						 if(PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
						 {
							 commonEvent();
						 }
					 }
				 }else
				 {
					 storePopUp.SetActive(true);
				 }
			 }else if(PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
			 {
				 if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
					
				 {
					 commonCashMission();
					 BigInteger result= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					 PlayerPrefs.SetString("gamescore", result.ToString());

					 if(PlayerPrefs.GetString("gamescore").Length <= 6)
					 {
						 gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					 }else
					 {
						 gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					 }
					 PlayerPrefs.SetString("reputationLevel13", "3");
					 reputationLevel[13].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel13");
					 if (PlayerPrefs.GetInt ("R14.earth.lvl_3") == 0) {
						 Analytics.CustomEvent ("R14.earth.lvl_3");
						 PlayerPrefs.SetInt ("R14.earth.lvl_3", 1);
					 }
					 if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						 FlurryAnalytics.logEvent ("reputation14_03");
					 }
					 // Because the price becomes "-", it is shown directly instead of through
					 // Calculations. No branch parses it, since the counter moves to 3 below.
					 PlayerPrefs.SetString("reputationPrice13", "-");
					 reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
					 // With the benefit set to "Completed", every "bongBarValue0" branch below
					 // shows "Completed" and no percentage suffix.
					 PlayerPrefs.SetString("reputationBenifit13", "Completed");
					 if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						 {
							 reputationBenifit[13].text = "Completed";
						 }else
						 {
							 reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % ";
						 }

					 }else
					 {
						 reputationBenifit[13].text  = PlayerPrefs.GetString("reputationBenifit13");
					 }

					 for(int i = 0;i < 29; i++)
					 {
						 reputationTransperntBox[i].gameObject.SetActive(false);
					 }
					 // The highlight moves to box 14, the newly unlocked entry.
					 reputationTransperntBox[14].gameObject.SetActive(true);
					 PlayerPrefs.SetString("tatalreput", "50000000000000");
					 PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
					 // Unlocking entry 14 lets its own purchase handler run.
					 PlayerPrefs.SetInt("reputationlock14",1);
					 tatalreput = PlayerPrefs.GetString("tatalreput");
					 commonlabelterrotriesvalues();
					 PlayerPrefs.SetString("reputationLevel14", "0");
					 reputationLevel[14].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel14");
					 // The stored price is parsed and written back in BigInteger's canonical form.
					 // This requires "reputationPrice14" to already hold a valid integer string.
					 BigInteger result2=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					 PlayerPrefs.SetString("reputationPrice14", result2.ToString());
					 reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
					 // Entry 14 starts at level "0" with a benefit of "100T", and its label gets
					 // the same "bongBarValue0" suffix rules as entry 13.
					 PlayerPrefs.SetString("reputationBenifit14", "100T");
					 if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						 {
							 reputationBenifit[14].text = "Completed";
						 }else
						 {
							 reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 20 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					 {
						 
						 if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						 {
							 reputationBenifit[14].text = "Completed";
						 }else
						 {
							 reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 15 % ";
						 }
					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						 {
							 reputationBenifit[14].text = "Completed";
						 }else
						 {
							 reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 10 % ";
						 }

					 }else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					 {
						 if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						 {
							 reputationBenifit[14].text = "Completed";
						 }else
						 {
							 reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 5 % ";
						 }

					 }else
					 {
						 reputationBenifit[14].text  = PlayerPrefs.GetString("reputationBenifit14");
					 }
					 // Entry 14 is revealed by hiding its lock and showing its info and benefit
					 // objects.
					 reputationLock[14].gameObject.SetActive(false);
					 reputationInfo[14].SetActive(true);
					 reputationBenifit[14].gameObject.SetActive(true);
					 if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					 {
						 PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						 if(PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
						 {
							 commonEvent();
						 }
					 }
				 }else
				 {
					 // This branch shows the same store popup on insufficient cash as the other
					 // stages.
					 storePopUp.SetActive(true);
				 }
			 }
		 }
	 }
}
