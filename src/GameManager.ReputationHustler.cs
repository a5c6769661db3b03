/*
 * Buys up to three successive upgrade levels for reputation slot 16, using PlayerPrefs as the only
 * lasting store of cash, price, level and progress. The integer key "HustlerClick" acts as a step
 * counter (0, 1, 2) that picks which branch runs, and each successful purchase advances it by one.
 * Each branch checks cash against the slot's price as BigInteger values, deducts the price,
 * refreshes labels, sends analytics, updates price and benefit text, writes a fixed
 * total-reputation string, and advances the event counter. The last level marks slot 16
 * "Completed" and unlocks slot 17. If cash is short, the store popup opens and nothing changes.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call performs at most one level purchase. Once "HustlerClick" reaches 3, no branch
    /// matches and later calls do nothing.
    /// </summary>
    public void HustlerClick()
    {
        // The whole method is a no-op unless slot 16 has been unlocked by setting
        // "reputationlock16" to 1.
        if(PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            // Step 0 buys level 1. It is the only step that also runs the mission check, the
            // scroll reset and the one-time character intro.
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // The values are compared as BigInteger because cash can exceed long. Both keys
                // must hold decimal integer strings, or Parse throws before anything is changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // commonCashMission runs only on a successful purchase, and before the score
                    // is reduced.
                    commonCashMission();
                    // The result cannot be negative because of the check above. For example, 5000
                    // cash minus a 3000 price stores "2000".
                    BigInteger sum3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")));
                    PlayerPrefs.SetString("gamescore", sum3.ToString());
                    // The formatter is chosen by digit count: "999999" (6 chars) goes through
                    // CalculationBelow, while "1000000" (7 chars) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
                    else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

                    PlayerPrefs.SetString("reputationLevel16", "1");
                    // The label is read back from PlayerPrefs, so it shows exactly what was stored
                    // on the line before.
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");
                    // The flag is kept in PlayerPrefs, so this Unity Analytics event fires at most
                    // once for this level across sessions.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0) 
                    {
                        Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    } 
                    // Unlike the event above, this Flurry event has no once-flag. It is logged on
                    // every purchase of this level while "prestigelevel" is 1 or lower.
                    if(PlayerPrefs.GetInt("prestigelevel") <=1 ){ FlurryAnalytics.logEvent("reputation17_01"); }                               
                    // Level 2 costs twice the level 1 price, for example 1000 becomes 2000.
                    BigInteger sum14 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2);
                    PlayerPrefs.SetString("reputationPrice16", sum14.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The benefit is stored as a literal string. The bonus suffix is added only to
                    // the label, never to the stored value.
                    PlayerPrefs.SetString("reputationBenifit16", "20aa");

                    AllGameCharacters[16].SetActive(true);

                    // The bonus suffix depends on "bongBarValue0": 4 gives +20 %, 3 gives +15 %, 2
                    // gives +10 %, 1 gives +5 %, and any other value shows the bare text. For
                    // example, with value 3 and "20aa" the label reads "20aa + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else {reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    // "completed67" limits this mission step to the first purchase of this level,
                    // even if the popup below does not show.
                    if (PlayerPrefs.GetInt("completed67") == 0)
                    {
                        // The task flag is set whether or not the popup appears.
                        PlayerPrefs.SetInt("completedmission23task2", 1);
                        // The popup needs mission 23 to be still open, missions 1 to 22 all done,
                        // and "missionNexttimerbuffer" at 0 or below.
                        if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 &&
                                PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 &&
                                           PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 &&
                                           PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 &&
                                           PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 &&
                                           PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 &&
                                           PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                                           PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission23task2;
                            // missionPopupClose is started with 3 so the popup is closed by the
                            // coroutine rather than waiting for the player.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // This flag is set after the check, so a failed popup condition still
                        // consumes this one-time step.
                        PlayerPrefs.SetInt("completed67", 1);
                   }

                    // The loop bound is fixed at 29, so reputationTransperntBox must have at least
                    // 29 entries. All boxes are hidden before slot 16's box is shown, which leaves
                    // exactly one visible.
                    for (int i = 0; i < 29; i++){ reputationTransperntBox[i].gameObject.SetActive(false); }
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // The total reputation is overwritten with a fixed value for each level (1e16,
                    // 2e16, 5e16), not added to the previous value.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    // The field is refreshed from PlayerPrefs before commonlabelterrotriesvalues
                    // is called.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // clipOffset and localPosition are set to mirrored values (1279.5 and
                    // -1279.5). This happens only on the first purchase of slot 16.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1279.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1279.5f, 0);
                    // The intro plays once. It closes the reputation panel, shows only movement
                    // entry 16, and hides character 16's child object.
                    if (PlayerPrefs.GetInt("reputationShowOnce16") == 0) {

                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++){charactermovementEach[i].SetActive(false); }
                        charactermovementEach[16].SetActive(true);
                        AllGameCharactersChildObject[16].SetActive(false);

                        PlayerPrefs.SetInt("reputationShowOnce16", 1);
                    }
                    // Events are counted only once "gamelevel" reaches "eventtoshowafter". This
                    // method never resets "eventCount", so once it reaches "EventToPopUp", every
                    // later qualifying purchase calls commonEvent.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp")) { commonEvent(); }
                    }
                }
                else { storePopUp.SetActive(true); }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                // Step 1 buys level 2 with the same cash check and deduction as step 0, but skips
                // the mission, scroll and intro steps.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    BigInteger sum3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")));
                    PlayerPrefs.SetString("gamescore", sum3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
                    else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

                    // The level is written as the literal string "2" rather than incremented from
                    // the stored value.
                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");
                    if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0) 
                    {
                        Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    } 
                    if(PlayerPrefs.GetInt("prestigelevel") <=1 ){ FlurryAnalytics.logEvent("reputation17_02"); }                               
                    // Level 3 costs 2.5 times the level 2 price, using integer maths: 2000 × 25 /
                    // 10 = 5000. BigInteger.Divide truncates, so 333 gives 8325 / 10 = 832.
                    BigInteger multicost = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
                    BigInteger divcost = BigInteger.Divide(multicost, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", divcost.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The new benefit text replaces the previous one, and the bonus ladder below
                    // re-renders it.
                    PlayerPrefs.SetString("reputationBenifit16", "50aa");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else {reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    // The highlight stays on slot 16 after level 2, since the slot still has a
                    // level left to buy.
                    for (int i = 0; i < 29; i++){ reputationTransperntBox[i].gameObject.SetActive(false); }
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // This is the fixed total for level 2, with the same overwrite rule as level
                    // 1.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp")) { commonEvent(); }
                    }

                }
                else { storePopUp.SetActive(true); }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                // Step 2 buys level 3, which completes slot 16 and unlocks slot 17.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();
                    BigInteger sum3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")));
                    PlayerPrefs.SetString("gamescore", sum3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
                    else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");
                    if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0) 
                    {
                        Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    } 
                    if(PlayerPrefs.GetInt("prestigelevel") <=1 ){ FlurryAnalytics.logEvent("reputation17_03"); }                               

                    // "-" is not a number, but no branch parses this price again because
                    // "HustlerClick" becomes 3 below.
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
                    // Storing "Completed" makes every bonus branch below show plain "Completed"
                    // whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")) { reputationBenifit[16].text = "Completed"; }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else {reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }

                    for (int i = 0; i < 29; i++){ reputationTransperntBox[i].gameObject.SetActive(false); }
                    // After completion, the single visible highlight moves from slot 16 to slot
                    // 17.
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    // This unlock is what allows slot 17's own click handler to pass its lock
                    // check.
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Slot 17 starts at level 0, shown as "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel17");
                    // The stored price is parsed and written back, which turns it into
                    // BigInteger's plain decimal form (for example "0500" becomes "500"). This
                    // throws if the key is not numeric.
                    BigInteger sum47 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", sum47.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // Slot 17's starting benefit goes through the same bonus-suffix ladder used
                    // for slot 16.
                    PlayerPrefs.SetString("reputationBenifit17", "100aa");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")) { reputationBenifit[17].text = "Completed"; }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")) { reputationBenifit[17].text = "Completed"; }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")) { reputationBenifit[17].text = "Completed"; }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")) { reputationBenifit[17].text = "Completed"; }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % "; }
                    }
                    else {reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    // The lock overlay is hidden and the info and benefit objects are shown, so
                    // slot 17 appears as an active, purchasable entry.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationInfo[17].SetActive(true);
                    reputationBenifit[17].gameObject.SetActive(true);
                    // The event counting here uses the same rule as the two earlier levels, so
                    // finishing slot 16 can also trigger commonEvent.
                    if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
                    {
                        PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
                        if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp")) { commonEvent(); }
                    }
                }
                else { storePopUp.SetActive(true); }
            }
        }
    }
}
