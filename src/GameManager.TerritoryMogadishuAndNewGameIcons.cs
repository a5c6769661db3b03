/*
 * Handles taps on the territory 28 upgrade and on the twenty-one new-game icons (0 to 20). All
 * progress is kept as decimal strings in PlayerPrefs and parsed as BigInteger for arithmetic. A
 * purchase deducts the price from gamescore and raises the level by one. It then adds the current
 * benefit to the running territory total, raises the benefit by a fixed step and doubles the
 * price, saving each value before its label is refreshed. Around that it may fire a one-time
 * mission step, per-level analytics events, a first-purchase tab switch, and either a one-time
 * new-game popup or the event counter. Each NewGameIconNClick opens the new-game popup for
 * territory N once that territory's level is above zero, and otherwise calls one fixed territory
 * click handler.
 */
using UnityEngine;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of territory 28 when the saved score covers its price, and otherwise opens
    /// the store popup. Every value here is parsed with BigInteger.Parse, which throws on an empty
    /// or non-numeric string. PlayerPrefs.GetString returns an empty string for a key that was
    /// never set, so every key read here must already hold a number.
    /// </summary>
    public void MogadishuSomaliaClick()
    {
        // Both sides are full-precision integers, so a score equal to the price counts as
        // affordable and leaves a score of exactly zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
            // The subtraction runs only inside this branch, so gamescore cannot go below zero
            // here; for example, a score of 1500 and a price of 500 saves "1000".
            BigInteger _tempvalue = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")));
            PlayerPrefs.SetString("gamescore", _tempvalue.ToString());
			// The formatter is chosen by the length of the saved string: "999999" has 6 characters
			// and goes to CalculationBelow, while "1000000" has 7 and goes to Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			
            // The level is tested before it is raised, so commonCashMission runs on every purchase
            // except the first, when the stored level is still 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            // The level rises by exactly one per purchase and is saved here, before anything below
            // reads it, so the mission check, analytics keys and level label all see the new
            // level.
            BigInteger _leveltempvalue = BigInteger.Parse((PlayerPrefs.GetString("territoriesLevel28")) )+ BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel28", _leveltempvalue.ToString());

			string unitCell = (10 + (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))) ).ToString();
			string[] newlenth = new string[unitCell.Length];

			for (int i = 0; i < unitCell.Length; i++)
			{
				newlenth[i] = unitCell[i].ToString();
			}

			// The level label shows the raw saved string, with no formatter applied.
			territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");

            // All four conditions must hold together: mission 36 completed, the new level at or
            // above the threshold stored under missiontocomplete371, completed108 still 0, and
            // missionNexttimerbuffer at or below zero.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt("missiontocomplete371") && PlayerPrefs.GetInt("completed108") == 0 &&  PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Records this mission step as done, then shows its text in the shared mission
                // popup.
                PlayerPrefs.SetInt("completedmission37task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission37task1;

                // Closing the popup is handed to the missionPopupClose coroutine with an argument
                // of 3.0 seconds, so this method returns without waiting.
                StartCoroutine(missionPopupClose(3.0f));
                // completed108 is part of the guard above, so setting it to 1 here keeps this
                // mission popup from firing again on later purchases.
                PlayerPrefs.SetInt("completed108", 1);
            }

            // A per-level flag key is built from the new level; level 4 gives "T29.earth.lvl_4".
            // The event name uses 29, while the PlayerPrefs keys and arrays in this method use
            // index 28.
            if (PlayerPrefs.GetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28")) == 0)
            {
                // The custom event goes out only while the level's flag is 0, and the flag is set
                // right after, so each level is reported once per saved profile.
                Analytics.CustomEvent("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"));
                PlayerPrefs.SetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"), 1);
            }

            // The Flurry event is logged only while prestigelevel is at most 1 and the new level
            // is 1, 2 or 3; level 2 gives "territories29_2".
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel28")) <= 3)
            {
                FlurryAnalytics.logEvent("territories29_" + PlayerPrefs.GetString("territoriesLevel28"));
            }


            // The total grows by the benefit as it stood before this purchase. Example: total 100
            // and benefit 40 give total 140, and only afterwards does the benefit become 40 +
            // 9160000000000000000. Moving the benefit update above this line would add the larger
            // value instead.
            BigInteger _tempTotalvalue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            // The sum is built from the territorytotal field, saved to PlayerPrefs, then read back
            // into the field, so both hold the same string before commonlabelterritoryvalues runs.
            PlayerPrefs.SetString("territorytotal", _tempTotalvalue.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();
            
            // The benefit rises by the same fixed step on every purchase, so it grows linearly
            // with level while the price grows geometrically.
            BigInteger _tempbenfittempvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse("9160000000000000000");


            PlayerPrefs.SetString("territoriesBenifit28", _tempbenfittempvalue.ToString());
            // Benefit and price labels always use Calculations, whatever their length, unlike the
            // score label above.
            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));

            // The price doubles on each purchase: 500 becomes 1000, then 2000. After n purchases
            // it is the starting price times 2^n, held exactly by BigInteger without overflow.
            BigInteger _temptersupprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * BigInteger.Parse("2");


            PlayerPrefs.SetString("territoriesPrice28", _temptersupprice.ToString());
            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));

            // On the first purchase of this territory, TeritoryTabClick runs once; the flag set
            // right after keeps it from running on later purchases.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch28") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch28", 1);
            }
            // The one-time new-game popup for territory 28 shows only when viewforthenewuser is 1
            // and newblend28 is still 0. Taking this branch skips the event counter below for this
            // purchase.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend28") == 0)
            {
                newGamePopup.SetActive(true);

                // Every page is hidden before page 0 is shown, so the popup opens on its first
                // page whatever page was left visible last time.
                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                // Resets the popup to a blank state: hides the name input and every transparent
                // box, clears the title input value and the title label, and shows the menu item
                // label.
                uiinputNameObject.SetActive(false);
                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }
                // Only this path sets oneTimeCreateNewGame, and it hides newGamePopupPagesBtn,
                // which the icon handlers below show.
                oneTimeCreateNewGame = true;

                newGamePopupPagesBtn.SetActive(false);
                // Marks index 28 as the territory the popup was opened for, and tells
                // CountDownTimer through newGamePopupNoValue that the popup is up.
                newGamePopupBool[28] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;

                // Saving newblend28 as 1 makes the guard above fail on every later purchase, so
                // this popup appears at most once per profile.
                PlayerPrefs.SetInt("newblend28", 1);

            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // The counter advances only when the popup branch was not taken and gamelevel has
                // reached eventtoshowafter. Nothing here resets it, so once it reaches
                // EventToPopUp every later purchase calls commonEvent. With EventToPopUp at 3,
                // purchases 1 and 2 only count and purchase 3 calls commonEvent.
                PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                {
                    commonEvent();
                }
            }

            // Hides boxes 0 through 28 and then shows box 28, leaving exactly one of them active;
            // territoriesTransperntBox must have at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[28].gameObject.SetActive(true);

            // commonTerritories runs last, after every value for this purchase has been saved and
            // its label updated.
            commonTerritories();

        }
        else
        {
            // When the score is short, nothing is deducted or saved; only the store popup opens.
            storePopUp.SetActive(true);
        }
    } //mogadisho

    /// <summary>
    /// Opens the new-game popup for territory 0 when territoriesLevel0 is above zero; at level 0 it
    /// calls MoscowRussiaClick instead. Unlike the one-time popup path in MogadishuSomaliaClick,
    /// this can run on every tap.
    /// </summary>
    public void NewGameIcon0Click()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > BigInteger.Parse("0"))
        {
            // Same reset sequence as the one-time popup above: all pages hidden, page 0 shown,
            // name input and transparent boxes hidden, title input and label cleared.
            newGamePopup.SetActive(true);

            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }

            newGamePages[0].SetActive(true);
            uiinputNameObject.SetActive(false);

            for (int j = 0; j < mewGameTransperentBox.Length; j++)
            {
                mewGameTransperentBox[j].gameObject.SetActive(false);
            }

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            newGameTitleLabel[0].text = string.Empty;

            menuItemLabelObject.SetActive(true);
            for (int k = 0; k < mewGameTransperentBox.Length; k++)
            {
                mewGameTransperentBox[k].gameObject.SetActive(false);
            }

            // Only index 0 is set; other entries of newGamePopupBool keep whatever value they
            // already had.
            newGamePopupBool[0] = true;

            CountDownTimer.instance.newGamePopupNoValue = true;
            // The pages button is shown here, whereas the one-time popup path in
            // MogadishuSomaliaClick hides it.
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            MoscowRussiaClick();
        }
    }
    /// <summary>
    /// Territory 1: a level above zero opens the popup with newGamePopupBool[1] set, and level 0
    /// calls SanJoseCostaRicaClick.
    /// </summary>
    public void NewGameIcon1Click()
    {
        

			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Territory 1 is flagged before newGamePopupNoValue is set and the pages button is
                // shown, in the same order as every icon handler.
                newGamePopupBool[1] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				SanJoseCostaRicaClick();
			}
        
    }
    /// <summary>
    /// Territory 2: a level above zero opens the popup, and level 0 calls LondonUnitedKingdomClick.
    /// </summary>
    public void NewGameIcon2Click()
    {
        

			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 2 matches the territoriesLevel2 key tested at the top.
                newGamePopupBool[2] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				LondonUnitedKingdomClick();
			}
        
    }
    /// <summary>
    /// Territory 3: a level above zero opens the popup, and level 0 calls HavanaCubaClick.
    /// </summary>
    public void NewGameIcon3Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 3 matches the territoriesLevel3 key tested at the top.
                newGamePopupBool[3] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				HavanaCubaClick();
			}

        
    }
    /// <summary>
    /// Territory 4: a level above zero opens the popup, and level 0 calls AthensGreeceClick.
    /// </summary>
    public void NewGameIcon4Click()
    {
        

			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 4 matches the territoriesLevel4 key tested at the top.
                newGamePopupBool[4] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				AthensGreeceClick();
			}
        
    }

    /// <summary>
    /// Territory 5: a level above zero opens the popup, and level 0 calls TokyoJapanClick.
    /// </summary>
    public void NewGameIcon5Click()
    {
        

			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 5 matches the territoriesLevel5 key tested at the top.
                newGamePopupBool[5] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				TokyoJapanClick();
			}
        
    }
    /// <summary>
    /// Territory 6: a level above zero opens the popup, and level 0 calls SanFranciscoUSAClick.
    /// </summary>
    public void NewGameIcon6Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 6 matches the territoriesLevel6 key tested at the top.
                newGamePopupBool[6] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				SanFranciscoUSAClick();
			}
        
    }
    /// <summary>
    /// Territory 7: a level above zero opens the popup, and level 0 calls VancouverCanadaClick.
    /// </summary>
    public void NewGameIcon7Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 7 matches the territoriesLevel7 key tested at the top.
                newGamePopupBool[7] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				VancouverCanadaClick();
			}
        
    }
    /// <summary>
    /// Territory 8: a level above zero opens the popup, and level 0 calls KingstonJamaicaClick.
    /// </summary>
    public void NewGameIcon8Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 8 matches the territoriesLevel8 key tested at the top.
                newGamePopupBool[8] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				KingstonJamaicaClick();
			}
    }
    /// <summary>
    /// Territory 9: a level above zero opens the popup, and level 0 calls DublinIrelandClick.
    /// </summary>
    public void NewGameIcon9Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 9 matches the territoriesLevel9 key tested at the top.
                newGamePopupBool[9] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				DublinIrelandClick();
			}
        
    }
    /// <summary>
    /// Territory 10: a level above zero opens the popup, and level 0 calls BronxNewYorkClick.
    /// </summary>
    public void NewGameIcon10Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 10 matches the territoriesLevel10 key tested at the top.
                newGamePopupBool[10] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				BronxNewYorkClick();
			}
    }
    /// <summary>
    /// Territory 11: a level above zero opens the popup, and level 0 calls NewDelhiIndiaClick.
    /// </summary>
    public void NewGameIcon11Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 11 matches the territoriesLevel11 key tested at the top.
                newGamePopupBool[11] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				NewDelhiIndiaClick();
			}
    }
    /// <summary>
    /// Territory 12: a level above zero opens the popup, and level 0 calls BerlinGermanyClick.
    /// </summary>
    public void NewGameIcon12Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 12 matches the territoriesLevel12 key tested at the top.
                newGamePopupBool[12] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				BerlinGermanyClick();
			}
    }
    /// <summary>
    /// Territory 13: a level above zero opens the popup, and level 0 calls BaliIndonesiaClick.
    /// </summary>
    public void NewGameIcon13Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 13 matches the territoriesLevel13 key tested at the top.
                newGamePopupBool[13] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				BaliIndonesiaClick();
			}
    }
    /// <summary>
    /// Territory 14: a level above zero opens the popup, and level 0 calls ChristianiaDenmarkClick.
    /// </summary>
    public void NewGameIcon14Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 14 matches the territoriesLevel14 key tested at the top.
                newGamePopupBool[14] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				ChristianiaDenmarkClick();
			}

    }
    /// <summary>
    /// Territory 15: a level above zero opens the popup, and level 0 calls TarijaBoliviaClick.
    /// </summary>
    public void NewGameIcon15Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 15 matches the territoriesLevel15 key tested at the top.
                newGamePopupBool[15] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				TarijaBoliviaClick();
			}
    }
    /// <summary>
    /// Territory 16: a level above zero opens the popup, and level 0 calls HelsinkiFinlandClick.
    /// </summary>
    public void NewGameIcon16Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 16 matches the territoriesLevel16 key tested at the top.
                newGamePopupBool[16] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				HelsinkiFinlandClick();
			}
    }
    /// <summary>
    /// Territory 17: a level above zero opens the popup, and level 0 calls DhakaBangladeshClick.
    /// </summary>
    public void NewGameIcon17Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 17 matches the territoriesLevel17 key tested at the top.
                newGamePopupBool[17] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				DhakaBangladeshClick();
			}
    }
    /// <summary>
    /// Territory 18: a level above zero opens the popup, and level 0 calls RomeItalyClick.
    /// </summary>
    public void NewGameIcon18Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 18 matches the territoriesLevel18 key tested at the top.
                newGamePopupBool[18] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				RomeItalyClick();
			}
    }
    /// <summary>
    /// Territory 19: a level above zero opens the popup, and level 0 calls TijuanaMexicoClick.
    /// </summary>
    public void NewGameIcon19Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 19 matches the territoriesLevel19 key tested at the top.
                newGamePopupBool[19] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				TijuanaMexicoClick();
			}
    }
    /// <summary>
    /// Territory 20: a level above zero opens the popup, and level 0 calls KathmanduNepalClick. As
    /// in every icon handler, the level string must parse as a BigInteger or the tap throws.
    /// </summary>
    public void NewGameIcon20Click()
    {
        
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) > BigInteger.Parse("0"))
			{
				newGamePopup.SetActive(true);

                for (int i = 0; i < newGamePages.Length; i++)
                {
                    newGamePages[i].SetActive(false);
                }

                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);

                for (int j = 0; j < mewGameTransperentBox.Length; j++)
                {
                    mewGameTransperentBox[j].gameObject.SetActive(false);
                }

                newGamePopupTitleLabelUIn[0].value = string.Empty;

                newGameTitleLabel[0].text = string.Empty;

                menuItemLabelObject.SetActive(true);
                for (int k = 0; k < mewGameTransperentBox.Length; k++)
                {
                    mewGameTransperentBox[k].gameObject.SetActive(false);
                }

                // Flag index 20 matches the territoriesLevel20 key tested at the top.
                newGamePopupBool[20] = true;

                CountDownTimer.instance.newGamePopupNoValue = true;
                // The pages button ends up visible whenever this icon opens the popup.
                newGamePopupPagesBtn.SetActive(true);
            }
			else
			{
				KathmanduNepalClick();
			}
    }
}
