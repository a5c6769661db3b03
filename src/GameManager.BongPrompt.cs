/*
 * Decides which prestige tier to offer and fills the prestige popup for it, but only when no other
 * panel is open. All of its state lives in PlayerPrefs. The string "gamescore" is parsed as a
 * BigInteger, ten restartNClick flags mark which tiers are used, and the per-slot keys
 * prestigebongs, prestigebongvalue and finalprestigebongvalue hold one rolled reward. A first
 * chain of branches picks the lowest unused tier whose upper bound is above the score. If none
 * matches, a second chain walks the unused tiers from the highest down, and if all ten flags are 1
 * the completion popup opens. Each tier clears every other slot, rolls its own slot once, shows
 * the reward and target, and swaps the restart buttons by whether the score has reached the
 * target.
 */
using System;
using System.Numerics;
using Spyfall;
using UnityAnalyticsHeatmap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using BigInteger = System.Numerics.BigInteger;
using Random = UnityEngine.Random;
using P31RestKit;

public partial class GameManager : MonoBehaviour
{
    

    /// <summary>
    /// It takes no arguments and reads only PlayerPrefs and scene objects, so it can be called at
    /// any time. Each call rewrites the labels and button states from stored values. Calling it
    /// twice in a row gives the same popup, because a tier's slot is rolled only once and keeps its
    /// value until another tier clears it.
    /// </summary>
    public void promtAtBongPopup()
    {
        // Every panel that can cover the screen is listed here. If any one of them is active, the
        // whole method is skipped and no PlayerPrefs key or label changes. A panel missing from
        // this list can have the prestige popup opened on top of it.
        if (!(Reputation.activeSelf || Territory.activeSelf || Operations.activeSelf || customization.activeSelf || farm.activeSelf || store.activeSelf ||
            ClaimGift.activeSelf || fbi.activeSelf || commonPopUp.activeSelf || MagicBallPopUp.activeSelf || inlinewebView.activeSelf || autoclickerPopUp.activeSelf
            || farmUnlockpopup.activeSelf || fbiGreen.activeSelf || fbiRed.activeSelf || fbiclaimReward.activeSelf || leaderboard.activeSelf || QuitApplication.activeSelf
            || bongPrestiage.activeSelf || presstigePopUP.activeSelf || storePopUp.activeSelf || resetgamepopUp.activeSelf
            || rewardsPopUp.activeSelf || resetgameCheatdeathpopUp.activeSelf || restartGameYesNoPopUp.activeSelf
            || customizePopup.activeSelf || languagePopUp.activeSelf 
            || newTutorial2.activeSelf || noAdPopUpCust.activeSelf
            || autoclickerPopUpAuto.activeSelf || watchAdpopup.activeSelf || noAdPopUp.activeSelf
            || mileBonusPopup.activeSelf || bongmenupopup.activeSelf || storeNofificationIconPopup.activeSelf || moreGamesPopup.activeSelf || newTutorial3.activeSelf||missionsPopup.activeSelf))
        {
            // The popup is activated before any tier is chosen. It is therefore already showing
            // when the final branch opens prestigeCompletePopup, and it stays shown with the top
            // two labels refreshed if no branch matches at all.
            presstigePopUP.SetActive(true);
            // PlayerPrefs.GetInt returns 0 for a key that was never written, so a fresh save shows
            // prestige level 0.
            prestigelevelLabel.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("prestigelevel").ToString();
            // The score is stored as a decimal string and parsed as a BigInteger throughout,
            // because the tiers below go up to about 10^38, far past the roughly 9.2×10^18 limit
            // of a long. Calculations receives the raw string and produces the displayed text.
            currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations(PlayerPrefs.GetString("gamescore"));

            // First pass. Each branch needs the score to be at least zero, below ten times the
            // tier's target, and the tier's flag to be 0; the first branch that fits wins.
            // Example: a score of 3×10^12 with restart35Click at 0 lands here, because 3×10^12 <
            // 10^13. The target of 10^12 is then already reached. A negative score fails every
            // first-pass check and falls through to the flag-only branches further down.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // The target is 10^12, one power of ten under the range bound of 10^13. Each later
                // tier raises both the target and the bound by three powers of ten, up to a target
                // of 10^36. The tenth tier uses a target one hundred times larger and has no upper
                // bound.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
                // bongsYouget only receives display text. The count shown for the tier is never
                // stored or used in any calculation in this method.
                bongsYouget.text = "10";
                // Slots run from 0 to 35. This loop clears 0–8 and the next one clears 10–35, so
                // slot 9 is the only slot left alone. Any reward rolled while a different tier was
                // showing is wiped here.
                for (int i = 0; i < 9; i++)
                {
                    // A prestigebongs flag of 0 means the slot has no reward rolled yet. Its tier
                    // rolls a new one on the next visit.
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    // prestigebongvalue holds the small multiplier for the slot, and clearing it
                    // sets that multiplier to zero.
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    // finalprestigebongvalue holds the full reward as a decimal string. Resetting
                    // it to "0" keeps the string readable by BigInteger.Parse and by Calculations.
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Starting at 10 instead of 9 is what protects slot 9, the only slot this tier
                // reads or writes.
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                // The roll happens only when slot 9 is unflagged. Reopening the popup while this
                // tier is still current shows the same reward instead of a new random one.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    // The int overload of UnityEngine.Random.Range excludes its upper bound, so
                    // the multiplier is one of 5, 6, 7, 8 or 9.
                    bongTempvalue = Random.Range(5, 10);
                    // The multiplier is written as text and read straight back through
                    // BigInteger.Parse on the next line. bongTempvalue and prestigeTempvalue are
                    // class members shared by every branch and only carry this call's intermediate
                    // values.
                    PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^11, a tenth of the 10^12 target per
                    // unit. A roll of 7 gives 7×10^11, which is 70% of the target, so rewards
                    // range from 50% to 90% of the target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
                    // Only the final product is kept for display and later use. The multiplier
                    // string stays under prestigebongvalue9.
                    PlayerPrefs.SetString("finalprestigebongvalue9", (prestigeTempvalue).ToString());
                    // The flag is set last, after both values are written, so a flag of 1 always
                    // comes with a stored reward in this code.
                    PlayerPrefs.SetInt("prestigebongs9", 1);
                }
                
 

                // The displayed reward is read from the stored string, not from prestigeTempvalue.
                // This shows the same amount whether it was rolled in this call or an earlier one.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // This branch checks whether the target is reached, meaning a score of at least
                // 10^12. The result decides which restart control can be used.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {
                    // Every entry is switched off first, so exactly one restart button is visible
                    // afterwards. Without this, a button enabled by a previous tier could stay on.
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // Index 34 belongs to this tier. Every tier enables the index equal to the
                    // number in its restartNClick flag minus one, here restart35Click giving 34.
                    // restartGameActive must therefore have at least 35 entries.
                    restartGameActive[34].SetActive(true);
                    // restartGameDactive and CheatBtnDeactive are the disabled versions. Hiding
                    // them while showing CheatBtnActive keeps each pair mutually exclusive.
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // Target not reached: all entries of restartGameActive are hidden, so no
                    // restart button can be clicked for this tier.
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // Only the disabled placeholders show. This is the state the reached branch
                    // above reverses.
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // Second tier: the target is 10^15 and the range bound is 10^16. Example: a score
                // of 5×10^14 with restart35Click at 1 fails the first branch on its flag and lands
                // here with the target not reached.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
                // The count shown for this tier is 15.
                bongsYouget.text = "15";
                // This loop and the next clear every slot except 12. Any slot-9 reward from the
                // first tier is reset here, so returning to that tier would roll again.
                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                // Slot 12 is rolled once and reused while this tier stays current.
                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    // The multiplier is again drawn from 5 to 9.
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^14. For example, 9 gives 9×10^14,
                    // which is 90% of the 10^15 target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }
                // Shows the stored slot-12 reward.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                // The target is reached at 10^15 or more.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart20Click maps to index 19.
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // Third tier: the target is 10^18 and the bound is 10^19. That bound already
                // exceeds the range of a long, which is why every value stays a BigInteger string.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
                // The count shown for this tier is 20.
                bongsYouget.text = "20";
                // Clears slots 0–14 here and 16–35 below, keeping slot 15.
                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Rolls slot 15 only if it has not been rolled since it was last cleared.
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());
                    // The multiplier times 10^17 gives a reward between 5×10^17 and 9×10^17.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs15", 1);
                }
                // Shows the slot-15 reward.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                // The target is reached at 10^18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart5Click maps to index 4.
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // Fourth tier: the target is 10^21 and the bound is 10^22, with the same clear,
                // roll, show and toggle steps.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
                // The count shown for this tier is 25.
                bongsYouget.text = "25";
                // Clears everything except slot 18.
                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^20. A roll of 5 gives 5×10^20, half
                    // the target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart26Click maps to index 25.
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // Fifth tier: the target is 10^24 and the bound is 10^25.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
                // The count shown for this tier is 30.
                bongsYouget.text = "30";
                // Clears everything except slot 21.
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());
                    // The multiplier times 10^23 gives a reward of 50% to 90% of the 10^24 target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart11Click maps to index 10.
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // Sixth tier: the target is 10^27 and the bound is 10^28.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
                // The count shown for this tier is 40. This is the only step of ten between
                // consecutive tiers; the others step by five.
                bongsYouget.text = "40";
                // Clears everything except slot 24.
                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^26.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs24", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart32Click maps to index 31.
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // Seventh tier: the target is 10^30 and the bound is 10^31.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
                // The count shown for this tier is 45.
                bongsYouget.text = "45";
                // Clears everything except slot 27.
                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^29.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs27", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart17Click maps to index 16.
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // Eighth tier: the target is 10^33 and the bound is 10^34.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                // The count shown for this tier is 50.
                bongsYouget.text = "50";
                // Clears 0–29 here and 31–35 below, keeping slot 30.
                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);

                    PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^32.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs30", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart2Click maps to index 1.
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // Ninth tier: the target is 10^36 and the bound is 10^37. This is the last
                // first-pass branch with an upper bound.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
                // The count shown for this tier is 55.
                bongsYouget.text = "55";
                // Clears 0–32 and then 34–35, keeping slot 33.
                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());
                    // The reward is the multiplier times 10^35.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs33", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart23Click maps to index 22.
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // Tenth tier: its condition has no upper bound, so any non-negative score
                // qualifies while restart1Click is 0. The target is ten times the multiplier base
                // used below.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                // The count shown for this tier is 60, the highest.
                bongsYouget.text = "60";
                // Slot 35 is the last slot, so one loop over 0–34 clears all the others.
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);

                    PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());
                    // The multiplier is applied to the largest base used here, keeping the reward
                    // at 50% to 90% of this tier's target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs35", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    // restart1Click maps to index 0, the first entry of restartGameActive.
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // The second pass starts here. These branches test only the flags, from the
                // highest tier down, and are reached only when no first-pass branch matched. The
                // only first-pass check for restart1Click besides its flag is score ≥ 0, so this
                // copy of the tenth tier is taken when the score is negative.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                bongsYouget.text = "60";
                // The steps are the same as the first-pass tenth tier: clear slots 0–34, keep slot
                // 35's roll if it has one, and reuse index 0.
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);

                    PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs35", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                // With a negative score this comparison is false, so the disabled placeholders are
                // shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // Example: a score of 10^40 with only restart1Click set to 1 is above every
                // first-pass bound and fails the tenth tier's flag. It lands here with a 10^36
                // target that is already reached, so restartGameActive[22] is enabled.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
                bongsYouget.text = "55";
                // Uses the same slot 33 as the first-pass ninth tier, so a reward rolled by either
                // path is shared by both.
                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs33", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                // The score is compared against the ninth-tier target even though no range check
                // led here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // Taken when restart1Click and restart23Click are both set and no first-pass
                // branch fit. For example, the score could be above 10^34 while restart2Click is
                // still 0.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                bongsYouget.text = "50";
                // Keeps slot 30, the same slot as the first-pass eighth tier.
                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);

                    PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs30", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                // Any score that reaches this branch is above this tier's range bound of 10^34 or
                // below zero. A non-negative score therefore always passes this target check.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }


            else if (PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // The seventh tier is chosen when every higher-tier flag is already 1. It shows
                // the same 10^30 target and slot 27 as its first-pass copy.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
                bongsYouget.text = "45";
                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs27", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                // The target check is the same as the first pass. Index 16 is enabled on success.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // The sixth tier, reached when the tiers above it are used up and the score lies
                // outside its first-pass range.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
                bongsYouget.text = "40";
                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                // Slot 24 is rolled only once, whichever pass reaches it first.
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs24", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // The fifth tier's copy, with slot 21 and index 10.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
                bongsYouget.text = "30";
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                // A score past 10^24 enables restartGameActive[10]; otherwise only the
                // placeholders show.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // The fourth tier's copy, with slot 18 and index 25.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
                bongsYouget.text = "25";
                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                // Compares against the 10^21 target.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // The third tier's copy, with slot 15 and index 4.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
                bongsYouget.text = "20";
                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs15", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                // Compares against the 10^18 target.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // The second tier's copy, with slot 12 and index 19.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
                bongsYouget.text = "15";
                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                // Compares against the 10^15 target.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // The lowest tier's copy, the last flag tested in the second pass. It is reached
                // when restart35Click is the only unused flag and the first pass found no fit.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
                bongsYouget.text = "10";
                for (int i = 0; i < 9; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                // Slot 9's reward is shared with the first-pass version of this tier.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    bongTempvalue = Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue9", (prestigeTempvalue).ToString());
                    PlayerPrefs.SetInt("prestigebongs9", 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // Compares against the 10^12 target.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameActive[34].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < restartGameActive.Length; i++)
                    {
                        restartGameActive[i].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 && PlayerPrefs.GetInt("restart5Click") == 1
                && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 && PlayerPrefs.GetInt("restart32Click") == 1
                && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1
                && PlayerPrefs.GetInt("restart1Click") == 1)
            {
                // Reached only when all ten flags equal exactly 1. The completion popup opens over
                // presstigePopUP, which was activated above, and the tier labels keep whatever
                // text they last held. If any flag holds a value other than 0 or 1, no branch runs
                // at all.
                prestigeCompletePopup.SetActive(true);
            }
        }
    }
  
}
