/*
 * Handles purchases of the reputation tier at index 19 through WeedConnoisseurClick. Each purchase
 * is one of three steps, tracked by the saved counter "WeedConnoisseurClick", which goes 0 → 1 → 2
 * → 3. Every step checks the saved cash "gamescore" against "reputationPrice19" and deducts the
 * price if the player can afford it. It then rewrites the level, price and benefit labels, stores
 * a new "tatalreput", refreshes through commonlabelterrotriesvalues and may raise a pop-up event
 * through commonEvent. The last step marks the tier completed, unlocks tier 20 and sets up its
 * labels. All progress is kept in PlayerPrefs as decimal strings read with BigInteger, and the UI
 * arrays are indexed by tier number.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region Weed Connoisseur
    /// <summary>
    /// Does nothing unless tier 19 is unlocked. Once the counter reaches 3, or holds any value
    /// other than 0, 1 or 2, no branch matches and the click is ignored.
    /// </summary>
    public void WeedConnoisseurClick()
    {
        // "reputationlock19" is set to 1 by the previous tier's final step, in the same way that
        // this method's final step sets "reputationlock20".
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            // Stage 0 buys level 1. Stages 1 and 2 repeat the same pattern and differ only in
            // price growth, benefit text, total reputation and the extra work in the final stage.
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // BigInteger.Parse throws FormatException if the saved string is empty or not
                // numeric, so both keys must already hold digit strings when this branch runs.
                BigInteger mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                // An equal balance is enough. A shortfall skips every change and only opens the
                // store pop-up.
                if (mynumber >= myPrice)
                {
                    // commonCashMission runs while "gamescore" still holds the balance from before
                    // the purchase.
                    commonCashMission();
                    // Both values are read again from PlayerPrefs instead of reusing mynumber and
                    // myPrice. Because of the check above, the result is never negative.
                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());
                    // For a non-negative value, a decimal string of at most 6 characters means the
                    // value is below 1,000,000. For example, "999999" is formatted by
                    // CalculationBelow, while "1000000" (7 characters) is formatted by
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //For Level-------------------
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    // The label is built from the value just saved, so the display and the stored
                    // level always match after this step.
                    reputationLevel[19].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel19");
                    // The saved flag makes sure this analytics event is sent only once per stored
                    // profile, even if the purchase is repeated after a prestige reset.
                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }
                    // The Flurry event is logged only while "prestigelevel" is 0 or 1. A missing
                    // key reads as 0, so it counts as that range.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation20_01");
                    //For Price-------------------
                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    // The level 2 price is double the level 1 price. For example, 1000 becomes
                    // 2000, and the new price is stored before it is shown.
                    PlayerPrefs.SetString("reputationPrice19", price.ToString());
                    // The price label always goes through Calculations, even for short values,
                    // unlike the cash label above.
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    //For Benifits-------------------                    
                    PlayerPrefs.SetString("reputationBenifit19", "20ab");
                    //Play The Game Objects
                    AllGameCharacters[19].SetActive(true);
                    // "bongBarValue0" picks the bonus suffix: 4 adds " + 20 % ", 3 adds 15, 2 adds
                    // 10, 1 adds 5, and any other value shows the bare string. For example, a
                    // value of 2 gives "20ab + 10 % ". The benefit was just set to "20ab", so the
                    // Completed test is false at this stage.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }
                    //For Transparent Box-------------
                    for (int i = 0; i < 29; i++)
                    {
                        // Hides all 29 overlay boxes, indices 0 to 28, so the array must have at
                        // least 29 entries. The next line then shows only the box for this tier.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);
                    //For Tatal Reputation---------------------
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");
                    // Moving the counter to 1 sends the next click into the level 2 branch. It is
                    // written only after a successful deduction, so a failed purchase leaves the
                    // stage unchanged.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                    // The tatalreput field is refreshed from PlayerPrefs before
                    // commonlabelterrotriesvalues runs, so that call sees the new total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the content position move by equal and opposite amounts
                    // (1709.5 and -1709.5). This keeps the scrolled content lined up with its
                    // clipping area. Only the first stage repositions the scroll view.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 1709.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0.0f, -1709.5f, 0.0f);
                    //For Char Movement-----------------
                    if (PlayerPrefs.GetInt("reputationShowOnce19") == 0)
                    {
                        // A one-time character introduction, guarded by "reputationShowOnce19". It
                        // closes the reputation panel, shows the movement container with only
                        // child 19 active, and hides child 19 of the character objects.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[19].SetActive(true);
                        AllGameCharactersChildObject[19].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce19", 1);
                    }
                    // Events are counted only once "gamelevel" reaches "eventtoshowafter". Each
                    // purchase adds 1 to "eventCount", and commonEvent is called when the count
                    // reaches "EventToPopUp". This method never resets "eventCount".
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    // When cash is short, no saved value changes, so the same stage is offered
                    // again on the next click.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // Stage 1 buys level 2. It follows stage 0 but has no scroll change and no
                // character introduction.
                BigInteger mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                if (mynumber >= myPrice)
                {
                    commonCashMission();
                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //For Level-------------------
                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel19");
                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation20_02");
                    //For Price-------------------    
                    BigInteger original = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    // Raises the price by 2.5 times using whole numbers. Multiplying by 25 before
                    // dividing by 10 keeps precision until the single truncating division. For
                    // example, 2000 → 50000 → 5000, and 3 → 75 → 7.
                    BigInteger result = BigInteger.Multiply(original, BigInteger.Parse("25"));
                    BigInteger result1 = BigInteger.Divide(result, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice19", result1.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    //For Benifits-------------------
                    PlayerPrefs.SetString("reputationBenifit19", "50ab");
                    // The benefit is now "50ab". The same bonus suffix rules apply, so a bar value
                    // of 4 shows "50ab + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }
                    //For Transparent Box-------------
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlighted overlay stays on tier 19 because the tier is not finished
                    // yet.
                    reputationTransperntBox[19].gameObject.SetActive(true);
                    //For Tatal Reputation---------------------
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");
                    // Counter 2 sends the next click to the final stage.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // commonlabelterrotriesvalues reads the tatalreput field, which was set on the
                    // previous line.
                    commonlabelterrotriesvalues();
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                // Stage 2 buys level 3, completes tier 19 and unlocks tier 20 in the same click.
                BigInteger mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                if (mynumber >= myPrice)
                {
                    commonCashMission();
                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //For Level-------------------
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel19");
                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        Prime31.FlurryAnalytics.logEvent("reputation20_03");
                    //For Price-------------------    
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    // The price is replaced by "-" and shown without formatting because it is no
                    // longer numeric. No further stage parses it, since the counter becomes 3.
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    //For Benifits-------------------                    
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    // With the benefit saved as "Completed", every bar value from 1 to 4 shows
                    // "Completed". The else branch shows the stored string, which is also
                    // "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }
                    //For Transparent Box-------------
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to overlay 20, the tier being opened.
                    reputationTransperntBox[20].gameObject.SetActive(true);
                    //For Tatal Reputation---------------------
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");
                    // Counter 3 has no matching branch, so later clicks on this tier do nothing.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    //For Next Reputatibon Unlock
                    PlayerPrefs.SetInt("reputationlock20", 1);
                    // The total is stored before unlocking, but it is read into the field and
                    // pushed to the labels only here, after "reputationlock20" is set.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Tier 20 starts at level 0, and its label is built from the stored value.
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel20");
                    //For Price-------------------                 
                    BigInteger original = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    // Parsing and writing back keeps the value but changes it to BigInteger's
                    // plain decimal form. For example, "0500" becomes "500". It also throws if
                    // tier 20's price was never stored as a number.
                    PlayerPrefs.SetString("reputationPrice20", original.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                    //For Benifits-------------------
                    PlayerPrefs.SetString("reputationBenifit20", "100ab");
                    // Tier 20's benefit starts as "100ab" and follows the same suffix rules as
                    // tier 19. For example, a bar value of 1 shows "100ab + 5 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                    }
                    //For Unlock------------------------------                    
                    reputationLock[20].gameObject.SetActive(false);
                    // Along with hiding tier 20's lock, shows its info object and benefit label so
                    // the new tier can be used right away.
                    reputationInfo[20].SetActive(true);
                    reputationBenifit[20].gameObject.SetActive(true);
                    // This step counts toward the event pop-up in the same way as the two earlier
                    // stages.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", (PlayerPrefs.GetInt("eventCount") + 1));
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
                        {
                            commonEvent();
                        }
                    }
                }
                else
                {
                    // When cash is short at the final stage, tier 20 stays locked and tier 19
                    // remains at level 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
