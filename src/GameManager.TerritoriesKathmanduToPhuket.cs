/*
 * Handles purchases of four territories, each tied to one slot index from 20 to 23. The slot picks
 * its PlayerPrefs keys and its entries in the territory label arrays. Every handler follows the
 * same path: check the saved score against the slot's price, deduct the price and raise the level,
 * then possibly complete a mission and log analytics once per level. It then adds the slot's
 * current benefit to the running territory total, grows the benefit by a fixed step and doubles
 * the price. All of this state lives in PlayerPrefs as decimal strings parsed with BigInteger,
 * plus the territorytotal field, which is kept in step with its key.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 20. The keys "gamescore", "territoriesPrice20", "territoriesLevel20"
    /// and "territoriesBenifit20" must already hold integer strings, because BigInteger.Parse
    /// throws a FormatException on the empty string that GetString returns for a missing key.
    /// </summary>
    public void KathmanduNepalClick()
    {
        // A score equal to the price is enough to buy, so score 1000 and price 1000 leaves a score
        // of 0. When the score is short, nothing is deducted or saved and only the store popup
        // opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
        {
            // Both values are parsed again from PlayerPrefs, so the saved score is the value every
            // later read in this method sees.
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));
            PlayerPrefs.SetString("gamescore", bigInteger.ToString());
            // The string length stands for the digit count. Scores of up to six digits, which is
            // below 1,000,000 for a non-negative score, go to CalculationBelow, and longer ones go
            // to Calculations.
            if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));

            // This tests the level before the increment below. The first purchase of this slot, at
            // level 0, never calls commonCashMission, while the second and every later purchase
            // do.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) > BigInteger.Parse("0"))
                this.commonCashMission();

            // The level is stored as a string and rises by exactly one per purchase, so "0"
            // becomes "1".
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel20", bigInteger.ToString());
            
            // Shows the raw level string with no number formatting.
            this.territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");
            // Uses the level after the increment. The mission needs "completedmission19", a level
            // at or above the "missiontocomplete202" target, a mission timer buffer of zero or
            // less, and "completed58" still 0. Setting "completed58" to 1 inside the block makes
            // this fire at most once. The BigInteger level is compared to the int target through
            // implicit conversion.
            if (PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= PlayerPrefs.GetInt("missiontocomplete202") && (PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission20task2", 1);
                this.missionPopup.SetActive(true);
                this.missionPopupLabel.text = this.mission20task2;
                // Runs missionPopupClose as a coroutine on this MonoBehaviour with an argument of
                // 3 seconds. It proceeds across frames and stops if this object is deactivated or
                // destroyed.
                this.StartCoroutine(this.missionPopupClose(3f));
                PlayerPrefs.SetInt("completed58", 1);
            }
            
            // The level string is part of the key, so each level has its own flag; level 1 reads
            // "T21.earth.lvl_1". A flag of 0, which includes a missing key, sends the custom event
            // once and then sets the flag to 1. Slot 20 reports under the label 21.
            if (PlayerPrefs.GetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20")) == 0)
            {
                Analytics.CustomEvent("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"));
                PlayerPrefs.SetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"), 1);
            }
            
            // Flurry events go out only at prestige level 1 or lower and only for levels 1 to 3 of
            // this slot, since the level is at least 1 after the increment.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) <= 3)
                FlurryAnalytics.logEvent("territories21_" + PlayerPrefs.GetString("territoriesLevel20"));
            
            // Order matters here. The total grows by the benefit as it stood before this purchase,
            // and only afterwards is the benefit raised. A total of "500" and a benefit of "100"
            // give "600". The sum starts from the territorytotal field rather than its key, so
            // that field must hold an integer string on entry.
            bigInteger = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territorytotal", bigInteger.ToString());
            // Copies the saved total back into the field, so the in-memory and saved totals match
            // before commonlabelterritoryvalues runs.
            this.territorytotal = PlayerPrefs.GetString("territorytotal");
            this.commonlabelterritoryvalues();
            // The step is fixed for each slot, so the benefit grows linearly with the level while
            // the price below grows geometrically.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", bigInteger.ToString());
            this.territoriesBenifit[20].text = this.Calculations(PlayerPrefs.GetString("territoriesBenifit20"));
            // The price doubles after every purchase: 1000 becomes 2000, then 4000. After n
            // purchases it is the starting price times 2^n.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", bigInteger.ToString());
            this.territoriesPrice[20].text = this.Calculations(PlayerPrefs.GetString("territoriesPrice20"));
            // TeritoryTabClick runs only on the first purchase of this slot, guarded by its own
            // per-slot flag.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch20") == 0)
            {
                this.TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch20", 1);
            }
            
            // When the new-user popup is shown, it takes the place of event counting, so
            // "eventCount" is not incremented on that purchase. "newblend20" limits it to one
            // showing per slot.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend20") == 0)
            {
                this.newGamePopup.SetActive(true);
                // Hides every page and then shows page 0, so the popup opens on its first page.
                for (int index = 0; index < this.newGamePages.Length; ++index)
                    this.newGamePages[index].SetActive(false);
                this.newGamePages[0].SetActive(true);
                this.uiinputNameObject.SetActive(false);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                // Empties the first title input and its label, so the popup starts with no name
                // filled in.
                this.newGamePopupTitleLabelUIn[0].value = string.Empty;
                this.newGameTitleLabel[0].text = string.Empty;
                this.menuItemLabelObject.SetActive(true);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.oneTimeCreateNewGame = true;
                this.newGamePopupPagesBtn.SetActive(false);
                // Marks slot 20 in newGamePopupBool, which therefore needs at least 21 entries.
                this.newGamePopupBool[20] = true;
                // CountDownTimer.instance must already be assigned when this branch runs, because
                // it is dereferenced directly.
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend20", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // Counts purchases once the game level reaches the "eventtoshowafter" threshold.
                // commonEvent is called on each such purchase where the count is at or above
                // "EventToPopUp".
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    this.commonEvent();
            }
            
            // Hides the highlight boxes of slots 0 to 28 and then shows only this slot's box, so
            // exactly one is visible. territoriesTransperntBox needs at least 29 entries.
            for (int index = 0; index < 29; ++index)
                this.territoriesTransperntBox[index].gameObject.SetActive(false);
            this.territoriesTransperntBox[20].gameObject.SetActive(true);
            // commonTerritories runs last, after every saved value above has been updated.
            this.commonTerritories();
        }
        else
            this.storePopUp.SetActive(true);
    }

    /// <summary>
    /// Same flow as KathmanduNepalClick for slot 21, which uses its own keys, the analytics label
    /// 22 and a benefit step of 21600000000000000. A short score again only opens the store popup.
    /// </summary>
    public void KarachiPakistanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));
            PlayerPrefs.SetString("gamescore", bigInteger.ToString());
            // A score of "123456" has six characters and goes to CalculationBelow, while "1234567"
            // goes to Calculations.
            if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
            
            // Checked against the old level, as in the slot-20 handler, so the first purchase of
            // slot 21 skips commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) > BigInteger.Parse("0"))
                this.commonCashMission();
            
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel21", bigInteger.ToString());
            
            this.territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");
            // Completes mission 21, task 1. It needs "completedmission20", the
            // "missiontocomplete211" target and "completed60" still 0, and it sets "completed60"
            // so the mission cannot repeat.
            if (PlayerPrefs.GetInt("completedmission20") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= PlayerPrefs.GetInt("missiontocomplete211") && (PlayerPrefs.GetInt("completed60") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission21task1", 1);
                this.missionPopup.SetActive(true);
                this.missionPopupLabel.text = this.mission21task1;
                this.StartCoroutine(this.missionPopupClose(3f));
                PlayerPrefs.SetInt("completed60", 1);
            }
            
            // Reaching level 2 reads and then sets "T22.earth.lvl_2", so that level's event is
            // sent only once.
            if (PlayerPrefs.GetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21")) == 0)
            {
                Analytics.CustomEvent("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"));
                PlayerPrefs.SetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"), 1);
            }
            
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel21")) <= 3)
                FlurryAnalytics.logEvent("territories22_" + PlayerPrefs.GetString("territoriesLevel21"));
            
            // The total gains the benefit before the step below is added. For a first purchase
            // with a benefit of "0", the total stays unchanged.
            bigInteger = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territorytotal", bigInteger.ToString());
            this.territorytotal = PlayerPrefs.GetString("territorytotal");
            this.commonlabelterritoryvalues();
            // Starting from a benefit of 0, the first purchase raises it to 21600000000000000 and
            // the second to 43200000000000000.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", bigInteger.ToString());
            this.territoriesBenifit[21].text = this.Calculations(PlayerPrefs.GetString("territoriesBenifit21"));
            // A price of 3000 becomes 6000, and the new price is shown through Calculations.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", bigInteger.ToString());
            this.territoriesPrice[21].text = this.Calculations(PlayerPrefs.GetString("territoriesPrice21"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch21") == 0)
            {
                this.TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch21", 1);
            }
            
            // "newblend21" and newGamePopupBool[21] mark this slot's popup so it appears only
            // once.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend21") == 0)
            {
                this.newGamePopup.SetActive(true);
                for (int index = 0; index < this.newGamePages.Length; ++index)
                    this.newGamePages[index].SetActive(false);
                this.newGamePages[0].SetActive(true);
                this.uiinputNameObject.SetActive(false);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.newGamePopupTitleLabelUIn[0].value = string.Empty;
                this.newGameTitleLabel[0].text = string.Empty;
                this.menuItemLabelObject.SetActive(true);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.oneTimeCreateNewGame = true;
                this.newGamePopupPagesBtn.SetActive(false);
                this.newGamePopupBool[21] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend21", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // The counter is shared by all territory slots, so purchases anywhere move it
                // toward "EventToPopUp".
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    this.commonEvent();
            }
            
            for (int index = 0; index < 29; ++index)
                this.territoriesTransperntBox[index].gameObject.SetActive(false);
            // Only slot 21's box is left visible after the loop clears boxes 0 to 28.
            this.territoriesTransperntBox[21].gameObject.SetActive(true);
            this.commonTerritories();
        }
        else
            this.storePopUp.SetActive(true);
    }

    /// <summary>
    /// Same flow for slot 22, with the analytics label 23 and a benefit step of 29200000000000000.
    /// Its mission is task 3 of mission 22.
    /// </summary>
    public void GranadaSpainClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));
            PlayerPrefs.SetString("gamescore", bigInteger.ToString());
            if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
            
            // As in the other handlers, a stored level of "0" means a first purchase and skips
            // commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) > BigInteger.Parse("0"))
                this.commonCashMission();
            
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel22", bigInteger.ToString());
            
            this.territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");
            // Needs "completedmission21", the "missiontocomplete223" target and "completed65"
            // still 0, then sets "completed65" so the popup shows at most once.
            if (PlayerPrefs.GetInt("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= PlayerPrefs.GetInt("missiontocomplete223") && (PlayerPrefs.GetInt("completed65") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission22task3", 1);
                this.missionPopup.SetActive(true);
                this.missionPopupLabel.text = this.mission22task3;
                this.StartCoroutine(this.missionPopupClose(3f));
                PlayerPrefs.SetInt("completed65", 1);
            }
            
            // The per-level flag "T23.earth.lvl_" plus the level prevents a repeated custom event
            // for the same level.
            if (PlayerPrefs.GetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22")) == 0)
            {
                Analytics.CustomEvent("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"));
                PlayerPrefs.SetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"), 1);
            }
            
            // At level 3 this logs "territories23_3", while at level 4 or above, or above prestige
            // level 1, nothing is sent.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) <= 3)
                FlurryAnalytics.logEvent("territories23_" + PlayerPrefs.GetString("territoriesLevel22"));
            
            bigInteger = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            PlayerPrefs.SetString("territorytotal", bigInteger.ToString());
            this.territorytotal = PlayerPrefs.GetString("territorytotal");
            this.commonlabelterritoryvalues();
            // Two purchases from a benefit of 0 add 0 and then 29200000000000000 to the total,
            // leaving the benefit at 58400000000000000.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", bigInteger.ToString());
            this.territoriesBenifit[22].text = this.Calculations(PlayerPrefs.GetString("territoriesBenifit22"));
            // Doubling means that after three purchases the price is eight times its starting
            // value.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice22", bigInteger.ToString());
            this.territoriesPrice[22].text = this.Calculations(PlayerPrefs.GetString("territoriesPrice22"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch22") == 0)
            {
                this.TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch22", 1);
            }
            
            // Checked before event counting, so a first-time popup for slot 22 suppresses the
            // event increment on this purchase.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend22") == 0)
            {
                this.newGamePopup.SetActive(true);
                for (int index = 0; index < this.newGamePages.Length; ++index)
                    this.newGamePages[index].SetActive(false);
                this.newGamePages[0].SetActive(true);
                this.uiinputNameObject.SetActive(false);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.newGamePopupTitleLabelUIn[0].value = string.Empty;
                this.newGameTitleLabel[0].text = string.Empty;
                this.menuItemLabelObject.SetActive(true);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.oneTimeCreateNewGame = true;
                this.newGamePopupPagesBtn.SetActive(false);
                // Index 22 of newGamePopupBool records that this slot's popup was opened.
                this.newGamePopupBool[22] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend22", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    this.commonEvent();
            }
            
            for (int index = 0; index < 29; ++index)
                this.territoriesTransperntBox[index].gameObject.SetActive(false);
            // Highlights slot 22 alone.
            this.territoriesTransperntBox[22].gameObject.SetActive(true);
            this.commonTerritories();
        }
        else
            this.storePopUp.SetActive(true);
    }

    /// <summary>
    /// Same flow for slot 23, with the analytics label 24 and a benefit step of 70700000000000000.
    /// Its mission is task 3 of mission 23.
    /// </summary>
    public void PhuketThailandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("gamescore", bigInteger.ToString());
            // The formatting choice uses the saved string after deduction, so a purchase can move
            // the label from Calculations to CalculationBelow.
            if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
            
            // A level above 0 means this slot was bought before, so commonCashMission runs.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Parse("0"))
                this.commonCashMission();
            
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", bigInteger.ToString());
            
            this.territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");
            // Needs "completedmission22", the "missiontocomplete233" target and "completed68"
            // still 0. The popup then shows mission23task3 and sets "completed68".
            if (PlayerPrefs.GetInt("completedmission22") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= PlayerPrefs.GetInt("missiontocomplete233") && (PlayerPrefs.GetInt("completed68") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission23task3", 1);
                this.missionPopup.SetActive(true);
                this.missionPopupLabel.text = this.mission23task3;
                this.StartCoroutine(this.missionPopupClose(3f));
                PlayerPrefs.SetInt("completed68", 1);
            }
            
            // Uses the key prefix "T24.earth.lvl_" for slot 23, matching the label-plus-one
            // pattern of the other handlers.
            if (PlayerPrefs.GetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"));
                PlayerPrefs.SetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"), 1);
            }
            
            // Logs "territories24_1" to "territories24_3" only.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) <= 3)
                FlurryAnalytics.logEvent("territories24_" + PlayerPrefs.GetString("territoriesLevel23"));
            
            // With a benefit of 0, the first purchase adds nothing to the total. The second adds
            // 70700000000000000.
            bigInteger = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", bigInteger.ToString());
            this.territorytotal = PlayerPrefs.GetString("territorytotal");
            this.commonlabelterritoryvalues();
            // From a benefit of 0, two purchases leave it at 141400000000000000.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", bigInteger.ToString());
            this.territoriesBenifit[23].text = this.Calculations(PlayerPrefs.GetString("territoriesBenifit23"));
            // The price keeps doubling with no cap, which BigInteger allows without overflow.
            bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", bigInteger.ToString());
            this.territoriesPrice[23].text = this.Calculations(PlayerPrefs.GetString("territoriesPrice23"));
            // Stays 1 after the first purchase, so TeritoryTabClick is never called again from
            // this slot.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch23") == 0)
            {
                this.TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch23", 1);
            }
            
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend23") == 0)
            {
                this.newGamePopup.SetActive(true);
                for (int index = 0; index < this.newGamePages.Length; ++index)
                    this.newGamePages[index].SetActive(false);
                this.newGamePages[0].SetActive(true);
                this.uiinputNameObject.SetActive(false);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.newGamePopupTitleLabelUIn[0].value = string.Empty;
                this.newGameTitleLabel[0].text = string.Empty;
                this.menuItemLabelObject.SetActive(true);
                for (int index = 0; index < this.mewGameTransperentBox.Length; ++index)
                    this.mewGameTransperentBox[index].gameObject.SetActive(false);
                this.oneTimeCreateNewGame = true;
                this.newGamePopupPagesBtn.SetActive(false);
                // The flag is set before "newblend23" is saved, and both mark this slot's popup as
                // shown.
                this.newGamePopupBool[23] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("newblend23", 1);
            }
            else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
            {
                // The event counter grows by one per qualifying purchase of any slot.
                PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                    this.commonEvent();
            }
            
            // Clears boxes 0 to 28 and then shows only slot 23's box.
            for (int index = 0; index < 29; ++index)
                this.territoriesTransperntBox[index].gameObject.SetActive(false);
            this.territoriesTransperntBox[23].gameObject.SetActive(true);
            // Final refresh after all saved values and labels for slot 23 are updated.
            this.commonTerritories();
        }
        else
            this.storePopUp.SetActive(true);
    }
}
