/*
 * Buys one more level of territory slots 8 to 11, each through its own public click method that
 * runs the same sequence of steps against PlayerPrefs. Score, prices, levels, benefits and the
 * running territory total are stored as decimal strings and parsed into BigInteger for every
 * comparison and update, so amounts have no fixed-width limit. A purchase deducts the price,
 * raises the level and adds the slot's current benefit to the total. It then grows the benefit by
 * a fixed step and doubles the price, so the labels show what the next purchase costs and yields.
 * Around that, each method checks mission goals, sends analytics, may open the new-game popup or
 * count toward an event, and highlights the bought slot; with too little score it only opens the
 * store popup.
 */
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Serialization;
using UnityEngine.SocialPlatforms.GameCenter;
using Object = UnityEngine.Object;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a purchase of slot index 8. Its analytics keys use the one-based number 9
    /// ("T9.earth.lvl_", "territories09_"), so the array index and the reported number differ by
    /// one.
    /// </summary>
    public void KingstonJamaicaClick()
    {
        // Uses greater-or-equal, so a score exactly equal to the price is enough and leaves a
        // score of zero; the score can never go negative through this path.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
            // Worked example: a score of 5000 and a price of 3000 leave 2000. The price deducted
            // is the one read now, before it is doubled further down.
            var remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("gamescore", remainingScore.ToString());
            // The digit count of the new score picks the formatter. Up to six digits (below
            // 1,000,000) go through CalculationBelow, and seven or more go through Calculations;
            // for example, 2000 has four digits and takes the first branch.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            //mission
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >
                BigInteger.Parse("0"))
                commonCashMission();

            // The level is still the old value when the cash-mission check above runs. So
            // commonCashMission is skipped on the very first purchase (stored level 0) and called
            // on every later one (level 1 and up).
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", newLevel.ToString());

            var levelText = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))).ToString();

            var levelDigits = new string[levelText.Length];
            for (var i = 0; i < levelText.Length; i++) levelDigits[i] = levelText[i].ToString();

            // The level label shows the new level straight from the stored string, without the
            // money formatters used for score, benefit and price.
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");

            // Mission 7 task 3 completes only when mission 6 is done, the new level reaches the
            // stored target missiontocomplete73, completed20 is still 0 and missionNexttimerbuffer
            // is not positive. Setting completed20 afterwards keeps it from firing again.
            if (PlayerPrefs.GetInt("completedmission6") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >=
                PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt("completed20") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission7task3", 1);
                // The popup is shown with the mission text, and missionPopupClose is started with
                // argument 3. StartCoroutine returns at the coroutine's first yield, so the rest
                // of the purchase runs while the popup is up.
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission7task3;

                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed20", 1);
            }

            // A PlayerPrefs int keyed by the event name records that this level's Unity Analytics
            // event was sent. As a result, each level is reported at most once while that stored
            // flag remains.
            if (PlayerPrefs.GetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8")) == 0)
            {
                Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"));
                PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"), 1);
            }

            // Flurry gets per-level events only for new levels 1, 2 and 3, and only while
            // prestigelevel is at most 1.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 &&
                int.Parse(PlayerPrefs.GetString("territoriesLevel8")) <= 3)
                FlurryAnalytics.logEvent("territories09_" + PlayerPrefs.GetString("territoriesLevel8"));

            // The total grows by the benefit as it stands before this purchase's step is added.
            // For example, with a benefit of 10550 the total gains 10550, and the benefit then
            // becomes 21100 for the next purchase.
            var newTotal = BigInteger.Parse(territorytotal) +
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // The territorytotal field is reloaded from the key just written, so the field and the
            // stored value agree before commonlabelterritoryvalues runs.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // The benefit of this slot rises by a constant 10550 per level, so it grows linearly
            // while the price below grows geometrically.
            var newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                    BigInteger.Parse("10550");
            PlayerPrefs.SetString("territoriesBenifit8", newBenefit.ToString());
            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));

            // The price doubles per level: 1000 becomes 2000, then 4000. After n purchases it is
            // the starting price times 2 to the n.
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice8", newPrice.ToString());
            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));

            // TeritoryTabClick is invoked only on the first purchase of this slot; the
            // TeritoryTabFirstLaunch8 flag stops it afterwards.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch8") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch8", 1);
            }

            //newgame blend
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend8") == 0)
            {
                // Reached only when viewforthenewuser is 1 and newblend8 is still 0. The popup is
                // reset to its first page, with the name input hidden, the overlay boxes hidden,
                // and the first title input and label emptied.
                newGamePopup.SetActive(true);
                for (var i = 0; i < newGamePages.Length; i++)
                    newGamePages[i].SetActive(false);
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                newGameTitleLabel[0].text = string.Empty;
                menuItemLabelObject.SetActive(true);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);

                // The popup state is recorded in newGamePopupBool at this slot's index and on the
                // CountDownTimer singleton. newblend8 is then set, so this slot opens the popup
                // only once.
                newGamePopupBool[8] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend8", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // Because this is an else-if, the event counter advances only on purchases that
                // did not open the new-game popup, and only once gamelevel reaches
                // eventtoshowafter. commonEvent runs whenever the count is at or above
                // EventToPopUp.
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    commonEvent();
            }


            // All 29 slot overlays are hidden and only this slot's overlay is shown, so
            // territoriesTransperntBox must hold at least 29 entries. commonTerritories runs last,
            // after every stored value has been updated.
            for (var i = 0; i < 29; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);
            territoriesTransperntBox[8].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // With too little score nothing is saved or changed; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot index 9, reported as number 10. It runs the same steps as the slot 8 handler, with its
    /// own mission gate and a benefit step of 27770.
    /// </summary>
    public void DublinIrelandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            var remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", remainingScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            //mission
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >
                BigInteger.Parse("0"))
                commonCashMission();
            // The level is kept as a string, so the increment goes through BigInteger and is
            // written back as decimal text. The cash-mission check above therefore saw the
            // pre-increment level.
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", newLevel.ToString());

            var levelText = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9"))).ToString();

            var levelDigits = new string[levelText.Length];
            for (var i = 0; i < levelText.Length; i++) levelDigits[i] = levelText[i].ToString();

            territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");


            // Mission 8 task 1 requires mission 7 completed, the new level at or above
            // missiontocomplete81, and a non-positive missionNexttimerbuffer. completed21 makes it
            // one-time.
            if (PlayerPrefs.GetInt("completedmission7") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >=
                PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt("completed21") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission8task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission8task1;

                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed21", 1);
            }

            // The per-level analytics flag is keyed with the new level, so buying level 4 checks
            // and sets "T10.earth.lvl_4".
            if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
            {
                Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 &&
                int.Parse(PlayerPrefs.GetString("territoriesLevel9")) <= 3)
                FlurryAnalytics.logEvent("territories10_" + PlayerPrefs.GetString("territoriesLevel9"));


            // Worked example: with a benefit of 27770 before the step, the total gains 27770 and
            // the benefit becomes 55540.
            var newTotal = BigInteger.Parse(territorytotal) +
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            var newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                    BigInteger.Parse("27770");
            PlayerPrefs.SetString("territoriesBenifit9", newBenefit.ToString());
            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));

            // Doubling happens after the deduction, so the next click of this slot needs twice
            // what was just paid.
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice9", newPrice.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch9") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch9", 1);
            }

            //newgame blend
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend9") == 0)
            {
                newGamePopup.SetActive(true);
                for (var i = 0; i < newGamePages.Length; i++)
                    newGamePages[i].SetActive(false);
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                newGameTitleLabel[0].text = string.Empty;
                menuItemLabelObject.SetActive(true);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                // Index 9 in newGamePopupBool matches this slot's index in the territory arrays.
                newGamePopupBool[9] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend9", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    commonEvent();
            }

            // Only slot 9's overlay stays visible after the 29 overlays are cleared.
            for (var i = 0; i < 29; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);
            territoriesTransperntBox[9].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // An unaffordable click leaves level, price and score untouched.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot index 10, reported as number 11, with a benefit step of 72220. Unlike the other
    /// handlers, it checks two mission goals against the same level.
    /// </summary>
    public void BronxNewYorkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {
            var remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("gamescore", remainingScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            //mission
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >
                BigInteger.Parse("0"))
                commonCashMission();
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel10", newLevel.ToString());

            var levelText = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10"))).ToString();

            var levelDigits = new string[levelText.Length];
            for (var i = 0; i < levelText.Length; i++) levelDigits[i] = levelText[i].ToString();

            territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");


            // Mission 9 task 1 requires mission 8 completed, the level at missiontocomplete91 or
            // above, and completed24 still unset.
            if (PlayerPrefs.GetInt("completedmission8") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >=
                PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission9task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission9task1;

                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed24", 1);
            }

            // This is an independent check for mission 11 task 1, gated on mission 10 and
            // completed30. If both checks pass on one click, the label ends with the
            // mission11task1 text and two missionPopupClose coroutines run.
            if (PlayerPrefs.GetInt("completedmission10") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >=
                PlayerPrefs.GetInt("missiontocomplete111") && PlayerPrefs.GetInt("completed30") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission11task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission11task1;

                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed30", 1);
            }

            if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
            {
                Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
                PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 &&
                int.Parse(PlayerPrefs.GetString("territoriesLevel10")) <= 3)
                FlurryAnalytics.logEvent("territories11_" + PlayerPrefs.GetString("territoriesLevel10"));


            // The total gains the benefit from before the step; a benefit of 72220 adds 72220 and
            // then becomes 144440.
            var newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(
                        PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            var newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                    BigInteger.Parse("72220");
            PlayerPrefs.SetString("territoriesBenifit10", newBenefit.ToString());
            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));

            // The price doubles, as in the other handlers; a price of 500000 becomes 1000000.
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice10", newPrice.ToString());
            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));

            // The one-time tab call for this slot is tracked by TeritoryTabFirstLaunch10.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch10") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch10", 1);
            }

            //newgame blend
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend10") == 0)
            {
                newGamePopup.SetActive(true);
                for (var i = 0; i < newGamePages.Length; i++)
                    newGamePages[i].SetActive(false);
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                newGameTitleLabel[0].text = string.Empty;
                menuItemLabelObject.SetActive(true);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                // newblend10 and index 10 keep this slot's popup state separate from the other
                // slots.
                newGamePopupBool[10] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend10", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // eventCount is never reset here, so once it reaches EventToPopUp, every later
                // qualifying purchase calls commonEvent.
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    commonEvent();
            }

            for (var i = 0; i < 29; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);
            // The bought slot is highlighted last, before commonTerritories refreshes the view.
            territoriesTransperntBox[10].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Insufficient score only opens the store popup.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot index 11, reported as number 12, with the largest benefit step of the four, 2250000.
    /// </summary>
    public void NewDelhiIndiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
        {
            var remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                    BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
            PlayerPrefs.SetString("gamescore", remainingScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            //mission
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) >
                BigInteger.Parse("0"))
                commonCashMission();
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel11", newLevel.ToString());

            var levelText = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11"))).ToString();

            var levelDigits = new string[levelText.Length];
            for (var i = 0; i < levelText.Length; i++) levelDigits[i] = levelText[i].ToString();

            territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");


            // Mission 9 task 3 shares its prerequisite, completedmission8, with the first mission
            // check in the slot 10 handler. It uses target missiontocomplete93 and one-time flag
            // completed26.
            if (PlayerPrefs.GetInt("completedmission8") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) >=
                PlayerPrefs.GetInt("missiontocomplete93") && PlayerPrefs.GetInt("completed26") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission9task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission9task3;

                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed26", 1);
            }

            // The prefix "T12" is one above the slot index, consistent with the other handlers.
            if (PlayerPrefs.GetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11")) == 0)
            {
                Analytics.CustomEvent("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"));
                PlayerPrefs.SetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 &&
                int.Parse(PlayerPrefs.GetString("territoriesLevel11")) <= 3)
                FlurryAnalytics.logEvent("territories12_" + PlayerPrefs.GetString("territoriesLevel11"));


            // The total receives the pre-step benefit. For example, 2250000 is added, and the
            // benefit then becomes 4500000.
            var newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(
                        PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            var newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                    BigInteger.Parse("2250000");
            PlayerPrefs.SetString("territoriesBenifit11", newBenefit.ToString());
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));

            // The price becomes twice its current value and is shown through Calculations
            // regardless of its digit count.
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice11", newPrice.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch11") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch11", 1);
            }

            //newgame blend
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend11") == 0)
            {
                newGamePopup.SetActive(true);
                for (var i = 0; i < newGamePages.Length; i++)
                    newGamePages[i].SetActive(false);
                newGamePages[0].SetActive(true);
                uiinputNameObject.SetActive(false);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                newGameTitleLabel[0].text = string.Empty;
                menuItemLabelObject.SetActive(true);
                for (var i = 0; i < mewGameTransperentBox.Length; i++)
                    mewGameTransperentBox[i].gameObject.SetActive(false);
                oneTimeCreateNewGame = true;
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupBool[11] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend11", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    commonEvent();
            }

            // Slot 11's overlay is the only one left active among the 29.
            for (var i = 0; i < 29; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);
            territoriesTransperntBox[11].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // The store popup opens when the score is below the price; nothing else changes.
            storePopUp.SetActive(true);
        }
    }
}
