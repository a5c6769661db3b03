/*
 * Buys one level of one of four territories (indices 0 to 3) when the player can afford it, with
 * one public click handler per territory. Each handler follows the same path: it compares the
 * saved score with that territory's saved price, deducts the price, raises the level, and adds the
 * territory's current benefit to the running territory total. It then raises the benefit by a
 * fixed step per territory and doubles the price. After that it fires mission, analytics, new-game
 * and event hooks that depend on the new level, and finally highlights the territory's row. All
 * state is read from and written back to PlayerPrefs as decimal strings parsed with BigInteger, so
 * the keys "gamescore", "territoriesPriceN", "territoriesLevelN" and "territoriesBenifitN" must
 * already hold numeric text before any handler runs. If the score is short of the price, only the
 * store popup opens and nothing is saved.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Events;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.UI;





public partial class GameManager : MonoBehaviour
{

    ///// COUNTRY BUTTONS ///// START

    //level 1-3
    public void MoscowRussiaClick()
    {
        // Territory 0 is affordable when the score is greater than or equal to the price, so an
        // exact match is allowed and leaves a score of zero; both values go through BigInteger, so
        // very large idle-game amounts compare without overflow.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {//System.Numerics   
            // Deducts the price that is stored now, before it doubles further down; for example, a
            // score of 250 and a price of 100 leave 150.
            BigInteger gamescorevalue9 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            // The score is kept only as text in PlayerPrefs, and every later read in this handler
            // parses it again, so this write has to come before the label refresh.
            PlayerPrefs.SetString("gamescore", gamescorevalue9.ToString());

            // percontage game score labels
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // A score of at most six characters, such as "999999", takes the short formatter;
                // "1000000" has seven characters and takes the other one.
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            ///////	

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > BigInteger.Parse("0"))
            {
                // This runs only on repeat purchases, because the level is still its old value
                // here: buying level 1 from level 0 skips it, and buying level 2 from level 1
                // calls it.
                commonCashMission();
            }

            // The level goes up by exactly one per purchase, so each later check for an exact
            // level (5 or 10) matches on one purchase only.
            BigInteger territoriesLevel9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", territoriesLevel9.ToString());

            // The level label shows the raw stored digits, unlike the price and benefit labels,
            // which go through Calculations.
            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");
            
            // mission2 1.2	 
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5 && PlayerPrefs.GetInt("completed4") == 0)
            {
                // The task flag is set even when the popup below stays hidden, so the task still
                // counts as done while earlier missions are unfinished or the mission timer buffer
                // is running.
                PlayerPrefs.SetInt("completedmission2task2", 1);
                
                // The popup appears only when mission 2 is still open, mission 1 is finished and
                // "missionNexttimerbuffer" is zero or less; otherwise the completion is recorded
                // without showing anything.
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1
                    && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission2task2;
                    // Starts a coroutine with the argument 3 to close the popup that was just
                    // shown; the handler does not wait for it.
                    StartCoroutine(missionPopupClose(3));
                }
                // "completed4" guards this block so that the task is granted at most once, even if
                // level 5 of this territory is reached again.
                PlayerPrefs.SetInt("completed4", 1);
            }

            // mission3 1.2
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10 && PlayerPrefs.GetInt("completed7") == 0)
            {
                // Same pattern as the level-5 check above, at level 10 for a task of the next
                // mission, guarded by its own flag "completed7".
                PlayerPrefs.SetInt("completedmission3task2", 1);
                
                // Mission 3 popups need missions 1 and 2 both finished, which keeps the popups in
                // mission order.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission3task2;
                    StartCoroutine(missionPopupClose(3));
                }
                // Marks the level-10 task as handled whether or not the popup was shown.
                PlayerPrefs.SetInt("completed7", 1);
            }
            ///////////////////////////

            if (PlayerPrefs.GetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                // Each territory-and-level analytics event is sent once per device: the matching
                // PlayerPrefs key is checked first and then set to 1 right after the send.
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);                
            }

            // Flurry logs only the first three levels, and only while "prestigelevel" is 1 or
            // below; int.Parse is used here because the level text is small at that point.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel0")) <= 3)
            {
                FlurryAnalytics.logEvent("territories01_" + PlayerPrefs.GetString("territoriesLevel0"));
            }

            //System.Numerics   
            BigInteger totalterritoryvaluePerSec9 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            // The total is raised by the benefit before this purchase increases it; for example,
            // if the benefit is 1, the total grows by 1 and the benefit then becomes 2.
            PlayerPrefs.SetString("territorytotal", totalterritoryvaluePerSec9.ToString());
            // Reading the value back keeps the territorytotal field and its PlayerPrefs copy
            // identical, because the next purchase parses the field, not the saved key.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // Called after both copies of the total are updated, so the labels it sets up see the
            // new sum.
            commonlabelterritoryvalues();

            // Territory 0's benefit grows by 1 per level; the other three handlers use steps of 2,
            // 3 and 16.
            BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit9.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));


            // Each purchase doubles this territory's price, so after n purchases it is the
            // starting price times 2 to the power n.
            BigInteger TerritoryPrice4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", TerritoryPrice4.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));


            
            //Method called when this territory is bought for the first time

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch0") == 0)
            {                     
                // Runs only on the first purchase of this territory; the per-territory flag is set
                // right after, so later purchases skip it.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch0", 1);                
            }

            /*Name Askfor the new User
                          */
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend0")  == 0)
            {
                // Shown once per territory while "viewforthenewuser" is 1; "newblend0" is set at
                // the end of this block to stop it from repeating.
                newGamePopup.SetActive(true);
                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }

                // Clears the title input and its label so the popup opens with no name filled in.
                newGamePopupTitleLabelUIn[0].value = System.String.Empty;
                newGameTitleLabel[0].text = System.String.Empty;
                menuItemLabelObject.SetActive(true);


                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }
                // These flags, together with the CountDownTimer instance flag below, mark the
                // popup as open for other code to read; the slot in newGamePopupBool matches this
                // territory's index.
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupBool[0] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // Because this block and the event counter below are joined by else-if, a purchase
                // that opens the name popup does not advance "eventCount".
                PlayerPrefs.SetInt("newblend0", 1);
                
            }

            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) <= BigInteger.Parse("10"))
            {
                // Counts purchases toward an event only when "gamelevel" has reached
                // "eventtoshowafter" and this territory is at level 10 or lower.
                PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                // commonEvent fires on every purchase once the count reaches "EventToPopUp"; this
                // handler itself never resets "eventCount".
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                {
                    commonEvent();
                }
            }
            // Hides the first 29 highlight boxes, so territoriesTransperntBox must have at least
            // 29 entries; only this territory's box is then turned back on.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 0 ties this highlight to territory 0, matching the price, level and benefit
            // keys used above.
            territoriesTransperntBox[0].gameObject.SetActive(true);
            // Called last in the purchase path, after every saved value and label for this
            // territory has been updated.
            commonTerritories();



            // Only the territory 0 handler advances the tutorial: while "didtutorialfinish" is 0,
            // it swaps step 6 for step 7 and shows only the first label of step 7.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                newTutorial6.SetActive(false);
                FlurryAnalytics.logEvent("newTutorial06");
                newTutorial7.SetActive(true);
                tut7Label1.gameObject.SetActive(true);
                tut7Label2.gameObject.SetActive(false);
                tut7Label3.gameObject.SetActive(false);
            }

        }

        else
        {
            // An unaffordable click changes no saved value and opens the store popup instead.
            storePopUp.SetActive(true);
        }
    }

    //level 1-6
    public void SanJoseCostaRicaClick()
    {
        // Same purchase flow as territory 0, using index 1 and the "territoriesPrice1",
        // "territoriesLevel1" and "territoriesBenifit1" keys.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {//System.Numerics   
            BigInteger gamescorevalue9 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", gamescorevalue9.ToString());

            // percontage game score labels
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            ///////	

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > BigInteger.Parse("0"))
            {
                // As with territory 0, this hook runs only when the level was above zero before
                // this purchase.
                commonCashMission();
            }

            BigInteger territoriesLevel9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", territoriesLevel9.ToString());

            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");

            // mission3 1.3
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5 && PlayerPrefs.GetInt("completed8") == 0)
            {
                // Territory 1 grants a mission 3 task at level 5, guarded by "completed8"; it has
                // no level-10 check.
                PlayerPrefs.SetInt("completedmission3task3", 1);

                // The popup needs missions 1 and 2 finished, mission 3 open and no active mission
                // timer buffer.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission3task3;
                    StartCoroutine(missionPopupClose(3));
                }
                // Marks the task as handled whether or not the popup was shown.
                PlayerPrefs.SetInt("completed8", 1);
            }

            //////////////////////////
            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {
                // The analytics key is built from the territory prefix and the new level text, so
                // each level is reported once.
                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));
                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);                
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) <= 3)
            {
                FlurryAnalytics.logEvent("territories02_" + PlayerPrefs.GetString("territoriesLevel1"));
            }
            
            //System.Numerics   
            BigInteger totalterritoryvaluePerSec9 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            // Adds the benefit from before this purchase to the shared total, as in the other
            // handlers, which all add to the same "territorytotal".
            PlayerPrefs.SetString("territorytotal", totalterritoryvaluePerSec9.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Territory 1's benefit grows by 2 per level; for example, 2 becomes 4 and then 6.
            BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit9.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));


            // The price doubles on each purchase; for example, 500 becomes 1000 and then 2000.
            BigInteger TerritoryPrice4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", TerritoryPrice4.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

            
            //Method called when this territory is bought for the first time

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch1") == 0)
            {                
                // Opens the territory tab on the first purchase of this territory only.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch1", 1);                
            }

            /*Name Askfor the new User
                          */
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend1") == 0)
            {
                newGamePopup.SetActive(true);
                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = System.String.Empty;
                newGameTitleLabel[0].text = System.String.Empty;
                menuItemLabelObject.SetActive(true);


                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                // Slot 1 of newGamePopupBool belongs to this territory, and "newblend1" keeps this
                // popup to one showing.
                newGamePopupBool[1] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend1", 1);

            }

            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) <= BigInteger.Parse("10"))
            {
                // The shared "eventCount" counter is raised here too, so purchases across all four
                // territories add up toward "EventToPopUp".
                PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                {
                    commonEvent();
                }
            }
            // Hides every highlight box before showing the one for index 1.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[1].gameObject.SetActive(true);
            commonTerritories();

        }

        else
        {
            // The player cannot afford territory 1, so only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    //level 1-9
    public void LondonUnitedKingdomClick()
    {
        // Same purchase flow for territory 2, using the price, level and benefit keys with suffix
        // 2.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {//System.Numerics   
            BigInteger gamescorevalue9 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", gamescorevalue9.ToString());

            // percontage game score labels
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            ///////	

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger territoriesLevel9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", territoriesLevel9.ToString());

            territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");
                       

            // mission4 1.1

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5 && PlayerPrefs.GetInt("completed9") == 0)
            {
                // At level 5 of this territory, a mission 4 task is recorded, guarded by
                // "completed9".
                PlayerPrefs.SetInt("completedmission4task1", 1);

                // Mission 4 popups need missions 1, 2 and 3 all finished, mission 4 still open and
                // no mission timer buffer.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission4task1;
                    StartCoroutine(missionPopupClose(3));
                }
                // Set after the check so that this task cannot be granted twice.
                PlayerPrefs.SetInt("completed9", 1);
            }

            ////////////  
            if (PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
                PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"), 1);                
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) <= 3)
            {
                FlurryAnalytics.logEvent("territories03_" + PlayerPrefs.GetString("territoriesLevel2"));
            }
            
            //System.Numerics   
            BigInteger totalterritoryvaluePerSec9 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", totalterritoryvaluePerSec9.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Territory 2's benefit grows by 3 per level; the total above was already raised by
            // the value before this increase.
            BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit9.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));


            BigInteger TerritoryPrice4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", TerritoryPrice4.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));

            
            //Method called when this territory is bought for the first time

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch2") == 0)
            {               
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch2", 1);                
            }

            /*Name Askfor the new User
                          */
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend2") == 0)
            {
                newGamePopup.SetActive(true);
                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = System.String.Empty;
                newGameTitleLabel[0].text = System.String.Empty;
                menuItemLabelObject.SetActive(true);


                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                // Slot 2 of newGamePopupBool is used for this territory's new-game popup, and
                // "newblend2" stops it from repeating.
                newGamePopupBool[2] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend2", 1);


            }

            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) <= BigInteger.Parse("10"))
            {
                PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                {
                    commonEvent();
                }
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only this territory's highlight is left visible after the loop above hides the rest.
            territoriesTransperntBox[2].gameObject.SetActive(true);
            commonTerritories();
        }

        else
        {
            // Not enough score: the store popup opens and the score, level and price stay as they
            // were.
            storePopUp.SetActive(true);
        }
    }


    //level 1-12
    public void HavanaCubaClick()
    {
        // Same purchase flow for territory 3; this handler has no mission checks.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {//System.Numerics   
            BigInteger gamescorevalue9 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", gamescorevalue9.ToString());

            // percontage game score labels
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            ///////	

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger territoriesLevel9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", territoriesLevel9.ToString());

            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
            
            // The analytics key uses this territory's own prefix, so its levels are reported apart
            // from the other three territories.
            if (PlayerPrefs.GetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3")) == 0)
            {
                Analytics.CustomEvent("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"));
                PlayerPrefs.SetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"), 1);                
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel3")) <= 3)
            {
                FlurryAnalytics.logEvent("territories04_" + PlayerPrefs.GetString("territoriesLevel3"));
            }
                       
            //System.Numerics   
            BigInteger totalterritoryvaluePerSec9 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", totalterritoryvaluePerSec9.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Territory 3 has the largest benefit step of the four, 16 per level; for example, 16
            // becomes 32 and then 48.
            BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit9.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));


            // Like the other territories, the price doubles after each purchase.
            BigInteger TerritoryPrice4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", TerritoryPrice4.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));

            
            //Method called when this territory is bought for the first time

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch3") == 0)
            {                
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch3", 1);                
            }

            /*Name Askfor the new User
                          */
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend3") == 0)
            {
                newGamePopup.SetActive(true);
                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = System.String.Empty;
                newGameTitleLabel[0].text = System.String.Empty;
                menuItemLabelObject.SetActive(true);


                for (int i = 0; i < mewGameTransperentBox.Length; i++)
                {
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                }
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                // Slot 3 of newGamePopupBool is set while "newblend3" records that this
                // territory's popup was shown.
                newGamePopupBool[3] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend3", 1);


            }

            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter") && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) <= BigInteger.Parse("10"))
            {
                PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                {
                    commonEvent();
                }
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 3 lines up with the label arrays territoriesLevel, territoriesBenifit and
            // territoriesPrice, which are also used at index 3 above.
            territoriesTransperntBox[3].gameObject.SetActive(true);
            commonTerritories();
        }

        else
        {
            // Unaffordable purchase of territory 3; the store popup opens and nothing is saved.
            storePopUp.SetActive(true);
        }
    }
    ////// COUNTRY BUTTONS ////////// END
}
