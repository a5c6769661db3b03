/*
 * Spends saved game score to mark task 1 of the earliest unfinished mission, out of 37, as done.
 * The balance is kept as a decimal string under the PlayerPrefs key "gamescore" and is parsed into
 * BigInteger, so it is not limited to the range of int or long. An else-if chain picks the first
 * mission whose task1 flag and mission flag are both 0. If the balance covers the amount stored
 * under "missionrewardtext1", that amount is subtracted, saved, shown in gameScoreLabel, and that
 * mission's flags are set; otherwise storePopUp is shown. Whichever way the chain goes,
 * commonMissions is called at the end.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System.Text;
using UnityEngine.UIElements;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The chain tests missions in ascending order, so mission n is only looked at when each of
    /// missions 1 to n−1 has its task1 flag or its mission flag at 1. GetInt returns 0 for an
    /// absent key, so a fresh save always lands in the mission 1 branch. At most one branch runs
    /// per call. If no branch matches, because all 37 missions have one of their two flags set,
    /// nothing is charged and only commonMissions runs.
    /// </summary>
    private void missions1skipbuttonclick()
    {
        
        // Mission 1 branch: chosen when completedmission1task1 and completedmission1 are both 0.
        // No earlier branch screens it, so every save that has not finished mission 1 or its first
        // task stops here.
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Both strings are parsed again on each click. The price key is missionrewardtext1
            // here and in all 36 later branches, so the cost does not depend on the mission
            // number. If either stored string is not a valid integer, BigInteger.Parse throws at
            // this point, before anything is written. Example: score "1500" with cost "1000"
            // passes; score "999" fails and goes to the store popup.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // BigInteger subtraction cannot overflow. With a nonnegative cost, the comparison
                // above keeps the result at zero or more. Example: 1500 − 1000 = 500. The value
                // stays in the class field mynumber after the method returns.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                // Saved as plain decimal digits from BigInteger.ToString, which is the form the
                // Parse calls read back on the next click.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The display helper is chosen by the length of the saved digit string. Up to six
                // characters (0 through 999999) go to CalculationBelow; seven or more (1000000
                // upward) go to Calculations. The key is read again here instead of using
                // mynumber, which gives the same text because it was just stored.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The label text is "$ " followed by whatever CalculationBelow returns for the
                    // short balance.
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    // For a seven-digit or longer balance, such as "1000000", Calculations
                    // supplies the text after "$ ".
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // completed0 is a one-shot guard for mission 1. Once it is 1, a later purchase in
                // this branch still deducts the score but sets no mission flag, so the next click
                // selects this same branch again.
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    // This flag is what moves later clicks past this branch while
                    // completedmission1 is still 0.
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                    // For mission 1 this test only rechecks completedmission1. The branch
                    // condition already required it to be 0 and nothing since has changed it, so
                    // the popup always opens on this path.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {

                        // The popup object is activated before its label is set. Both happen in
                        // the same frame, so the label text is in place when it is drawn.
                        missionPopup.SetActive(true);
                        // The message comes from the field mission1task1, whose value is set
                        // outside this method.
                        missionPopupLabel.text = mission1task1;
                        // Starts the coroutine missionPopupClose with the argument 3f. Each
                        // qualifying click starts a new one; nothing here stops earlier ones.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    
                    // Written last, after the task flag and the popup. From then on the guard test
                    // above fails for mission 1.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }
            else
            {
                // When the balance is below the cost, nothing is deducted or flagged. Only
                // storePopUp is activated, and control still falls through to commonMissions.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 branch: reached only when mission 1 has its task1 flag or its mission flag
            // at 1 and mission 2 has neither. The price is again read from missionrewardtext1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example following a mission 1 skip that left 500: with a cost of 400, the
                // balance drops to 100 and mynumber holds 100.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Same six-character cut as in the first branch. A balance of "100" has length 3
                // and uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The guard for mission 2 is completed3. Throughout the chain, the guard for
                // mission n is "completed" followed by 3×(n−1), giving 0, 3, 6 and so on up to 108
                // for mission 37.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    // Setting completedmission2task1 makes the chain skip mission 2 from now on
                    // and fall through to mission 3 while completedmission2 stays 0.
                    PlayerPrefs.SetInt("completedmission2task1", 1);
                    // Two checks: mission 2 itself still open, and completedmission1 at 1. A save
                    // where only completedmission1task1 is 1 reaches this branch but gets no
                    // popup. The task flag and the guard are still written.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1) {
                        
                     missionPopup.SetActive(true);
                        missionPopupLabel.text = mission2task1;
                        // Starts missionPopupClose with 3f, the same argument used in every
                        // branch.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Closes the mission 2 guard. Any later purchase that lands here only moves
                    // score.
                    PlayerPrefs.SetInt("completed3", 1);
                }
            }
            else
            {
                // Insufficient balance for mission 2 leaves all flags untouched. The next click
                // comes back to this branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Mission 3 branch: selected when missions 1 and 2 each have one of their two flags
            // set and mission 3 has neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: balance 2500, cost 1000, remainder 1500. That is four digits, so
                // CalculationBelow formats it below.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed6 = 3×(3−1). If it is already 1, the deduction above still stands
                // and mission 3's task1 flag stays 0.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);
                    // Three checks: completedmission3 must be 0 and missions 1 and 2 must both be
                    // fully completed. Setting only the task1 flags of earlier missions is not
                    // enough for the popup.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // The text comes from mission3task1, matching the mission number in the
                        // branch condition.
                        missionPopupLabel.text = mission3task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Written after the popup decision, so the popup test sees the guard's old
                    // value of 0.
                    PlayerPrefs.SetInt("completed6", 1);
                }
            }
            else
            {
                // Below-cost clicks on mission 3 change only the store popup's active state.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 branch: every mission from 1 to 3 has its task1 or mission flag at 1, and
            // mission 4 has neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The subtrahend is the shared missionrewardtext1 value, not a per-mission amount.
                // Example: 1000000 − 1000 = 999000, which is six digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // 999000 has exactly six characters, so it still takes the CalculationBelow path.
                // 1000000 would take Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed9 = 3×3.
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task1", 1);
                    // Four checks: mission 4 open, and completedmission3, completedmission2 and
                    // completedmission1 all at 1. Example: if completedmission2 is 0 but
                    // completedmission2task1 is 1, the chain reaches here but no popup is shown.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission4task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 4 guard closed. The inner block cannot run for mission 4 again.
                    PlayerPrefs.SetInt("completed9", 1);
                }
            }
            else
            {
                // Shortfall path for mission 4: store popup only.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 branch: reached once missions 1 to 4 each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a balance equal to the cost, say 1000 and 1000, passes the >= test and
                // leaves "0", a single character.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "0" has length 1, so a zero balance goes through CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed12 = 3×4.
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    // Five checks: completedmission5 at 0 and completedmission4 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission5task1;
                        // Starts missionPopupClose with 3f after the label holds mission5task1.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Guard completed12 set to 1, the last write for mission 5 on this path.
                    PlayerPrefs.SetInt("completed12", 1);
                }
            }
            else
            {
                // Mission 5 with too little score: no deduction and no flags, just storePopUp.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 branch: mission 6 has neither flag set, and each of missions 1 to 5 has at
            // least one.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The result overwrites mynumber. Example: 12345678 − 1000 = 12344678, eight
                // digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Eight characters is more than six, so this balance is formatted by Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed15 = 3×5.
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    // Marks mission 6's first task. The chain then continues to mission 7 on later
                    // clicks unless completedmission6 is reset.
                    PlayerPrefs.SetInt("completedmission6task1", 1);
                    // Six checks: the current mission open plus five earlier missions each fully
                    // completed (completedmission5 down to completedmission1).
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission6task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 6 guard written after the popup test.
                    PlayerPrefs.SetInt("completed15", 1);
                }
            }
            else
            {
                // Not enough score for mission 6: only the store popup appears.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 branch: missions 1 to 6 each have one of their two flags at 1, and mission
            // 7 has neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 5000 − 1000 = 4000, stored as "4000".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed18 = 3×6.
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task1", 1);
                    // Seven checks: completedmission7 at 0 and completedmission6 through
                    // completedmission1 at 1. Any one earlier mission left at 0 suppresses the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Label text is taken from mission7task1.
                        missionPopupLabel.text = mission7task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Closes completed18 so this inner block runs once for mission 7.
                    PlayerPrefs.SetInt("completed18", 1);
                }
            }
            else
            {
                // Shortfall path for mission 7.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 branch: the else-if chain falls through here only when missions 1 to 7
            // each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example with a cost of 250: a balance of 250 gives 0, and a balance of 249 fails
                // the test above instead.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // A remainder of "0" or any value up to "999999" uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed21 = 3×7.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // Eight checks: mission 8 still open, and completedmission7 down to
                    // completedmission1 each at 1.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission8task1;
                        // Starts missionPopupClose with 3f once mission8task1 is shown.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Guard completed21 set to 1.
                    PlayerPrefs.SetInt("completed21", 1);
                }
            }
            else
            {
                // Mission 8 without enough score: store popup only.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 branch: chosen when mission 9's two flags are 0 and none of missions 1 to
            // 8 has both of its flags at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 10000 − 1000 = 9000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed24 = 3×8.
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    // After this write, mission 9 is skipped by the chain while completedmission9
                    // stays 0.
                    PlayerPrefs.SetInt("completedmission9task1", 1);
                    // Nine checks: completedmission9 at 0 plus completedmission8 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Message comes from mission9task1.
                        missionPopupLabel.text = mission9task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 9 guard closed after the popup step.
                    PlayerPrefs.SetInt("completed24", 1);
                }
            }
            else
            {
                // Shortfall for mission 9 leaves the score string unchanged.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 branch: missions 1 to 9 each carry one of their two flags, and mission 10
            // carries neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 2000000 − 1000 = 1999000, seven digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "1999000" has seven characters, so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed27 = 3×9.
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task1", 1);
                    // Ten checks: mission 10 open and each of missions 9 down to 1 fully
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission10task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed27 set to 1, so later mission 10 purchases change only the score.
                    PlayerPrefs.SetInt("completed27", 1);
                }
            }
            else
            {
                // Insufficient balance for mission 10: store popup.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 branch, reached after missions 1 to 10 each have one flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 1001000 − 1000 = 1000000. That is still seven characters and uses
                // Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed30 = 3×10.
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task1", 1);
                    // Eleven checks: completedmission11 at 0 and completedmission10 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Label text from mission11task1.
                        missionPopupLabel.text = mission11task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 11 guard closed.
                    PlayerPrefs.SetInt("completed30", 1);
                }
            }
            else
            {
                // Shortfall path for mission 11.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 branch: mission 12 has both flags at 0, and each of missions 1 to 11 has
            // at least one at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 1000999 − 1000 = 999999, which drops to six digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // 999999 has six characters, so the label switches back to CalculationBelow once
                // the balance falls under a million.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed33 = 3×11.
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    // Twelve checks: mission 12 open, and missions 11 down to 1 all completed.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission12task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed33 written last.
                    PlayerPrefs.SetInt("completed33", 1);
                }
            }
            else
            {
                // Not enough score for mission 12: store popup only.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 branch: the chain arrives here when each of missions 1 to 12 has its
            // task1 flag or its mission flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 30000 − 1000 = 29000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed36 = 3×12.
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    // Mission 13 task1 set. This takes the branch out of the chain for later
                    // clicks while completedmission13 remains 0.
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // Thirteen checks: completedmission13 at 0 and the twelve earlier mission
                    // flags at 1.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Message from mission13task1.
                        missionPopupLabel.text = mission13task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed36 closed after the popup step.
                    PlayerPrefs.SetInt("completed36", 1);
                }
            }
            else
            {
                // Mission 13 shortfall: store popup.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 branch: missions 1 to 13 each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 8000 − 1000 = 7000, stored as "7000".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed39 = 3×13.
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task1", 1);
                    // Fourteen checks: mission 14 open and completedmission13 down to
                    // completedmission1 each at 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission14task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Guard completed39 set to 1.
                    PlayerPrefs.SetInt("completed39", 1);
                }
            }
            else
            {
                // Insufficient score for mission 14.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 branch: reached once missions 1 to 14 each have one flag at 1 and mission
            // 15 has none.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 1500 − 1500 = 0 if the stored cost equals the balance.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed42 = 3×14.
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    // Fifteen checks: completedmission15 at 0 plus the fourteen earlier missions
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission15task1.
                        missionPopupLabel.text = mission15task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 15 guard closed.
                    PlayerPrefs.SetInt("completed42", 1);
                }
            }
            else
            {
                // Shortfall for mission 15: store popup.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 branch: missions 1 to 15 each have one of their two flags set, and
            // mission 16 has neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 64000 − 1000 = 63000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed45 = 3×15.
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    // Sixteen checks: mission 16 open and missions 15 down to 1 each fully
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission16task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed45 set to 1.
                    PlayerPrefs.SetInt("completed45", 1);
                }
            }
            else
            {
                // Shortfall path for mission 16.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 branch: each of missions 1 to 16 has one flag at 1, and mission 17 has
            // both at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 123456789 − 1000 = 123455789, nine digits, which Calculations formats.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard completed48 = 3×16. The check follows the label update directly, with no
                // blank line, but the order of steps is the same as in every other branch.
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task1", 1);
                    // Seventeen checks: completedmission17 at 0 and completedmission16 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Message from mission17task1.
                        missionPopupLabel.text = mission17task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 17 guard closed.
                    PlayerPrefs.SetInt("completed48", 1);
                }
            }
            else
            {
                // Not enough score for mission 17.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 branch: missions 1 to 17 each carry one of their two flags.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 20000 − 1000 = 19000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed51 = 3×17.
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task1", 1);
                    // Eighteen checks: mission 18 open and the seventeen earlier missions
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission18task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed51 written last.
                    PlayerPrefs.SetInt("completed51", 1);
                }
            }
            else
            {
                // Shortfall for mission 18: store popup.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 branch: reached when each of missions 1 to 18 has one of its two flags
            // set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 3000 − 1000 = 2000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed54 = 3×18.
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    // Nineteen checks: completedmission19 at 0 plus completedmission18 down to
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission19task1.
                        missionPopupLabel.text = mission19task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 19 guard closed.
                    PlayerPrefs.SetInt("completed54", 1);
                }
            }
            else
            {
                // Shortfall path for mission 19.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 branch: missions 1 to 19 each have a flag at 1, and mission 20 has
            // neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 999999999 − 1000 = 999998999.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed57 = 3×19.
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    // Twenty checks: mission 20 open and missions 19 to 1 each completed.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission20task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed57 set to 1.
                    PlayerPrefs.SetInt("completed57", 1);
                }
            }
            else
            {
                // Insufficient score for mission 20.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 branch: missions 1 to 20 each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 45000 − 1000 = 44000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed60 = 3×20.
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task1", 1);
                    // Twenty-one checks: completedmission21 at 0 and the twenty earlier mission
                    // flags at 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission21task1.
                        missionPopupLabel.text = mission21task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 21 guard closed.
                    PlayerPrefs.SetInt("completed60", 1);
                }
            }
            else
            {
                // Shortfall for mission 21.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 branch: reached once missions 1 to 21 each have one flag at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 6000 − 1000 = 5000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard completed63 = 3×21. As in mission 17, it comes straight after the label
                // update.
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task1", 1);
                    // Twenty-two checks: mission 22 open and missions 21 down to 1 each completed.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission22task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed63 set to 1.
                    PlayerPrefs.SetInt("completed63", 1);
                }
            }
            else
            {
                // Shortfall path for mission 22.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 branch: each of missions 1 to 22 has one of its two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 77000 − 1000 = 76000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard completed66 = 3×22.
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task1", 1);
                    // Twenty-three checks: completedmission23 at 0 and completedmission22 down to
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission23task1.
                        missionPopupLabel.text = mission23task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 23 guard closed.
                    PlayerPrefs.SetInt("completed66", 1);
                }
            }
            else
            {
                // Not enough score for mission 23.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 branch: missions 1 to 23 each have one flag at 1, and mission 24 has
            // neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 11000 − 1000 = 10000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed69 = 3×23.
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task1", 1);
                    // Twenty-four checks: mission 24 open and the twenty-three earlier missions
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission24task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed69 set to 1.
                    PlayerPrefs.SetInt("completed69", 1);
                }
            }
            else
            {
                // Shortfall for mission 24.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 branch: reached once each of missions 1 to 24 has one of its two flags at
            // 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 4000 − 1000 = 3000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed72 = 3×24.
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    // Twenty-five checks: completedmission25 at 0 plus completedmission24 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission25task1.
                        missionPopupLabel.text = mission25task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 25 guard closed.
                    PlayerPrefs.SetInt("completed72", 1);
                }
            }
            else
            {
                // Shortfall path for mission 25.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 branch: missions 1 to 25 each carry one of their two flags.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 5000000 − 1000 = 4999000, seven digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed75 = 3×25.
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task1", 1);
                    // Twenty-six checks: mission 26 open and missions 25 down to 1 each completed.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission26task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed75 set to 1.
                    PlayerPrefs.SetInt("completed75", 1);
                }
            }
            else
            {
                // Insufficient score for mission 26.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 branch: each of missions 1 to 26 has one flag at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 9000 − 1000 = 8000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed78 = 3×26.
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task1", 1);
                    // Twenty-seven checks: completedmission27 at 0 and the twenty-six earlier
                    // flags at 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission27task1.
                        missionPopupLabel.text = mission27task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 27 guard closed.
                    PlayerPrefs.SetInt("completed78", 1);
                }
            }
            else
            {
                // Shortfall for mission 27.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 branch: missions 1 to 27 each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 13000 − 1000 = 12000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed81 = 3×27.
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    // Twenty-eight checks: mission 28 open and missions 27 down to 1 each
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission28task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed81 set to 1.
                    PlayerPrefs.SetInt("completed81", 1);
                }
            }
            else
            {
                // Shortfall path for mission 28.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 branch: reached once each of missions 1 to 28 has one flag at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 2500 − 1000 = 1500.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard completed84 = 3×28, placed directly after the label update.
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task1", 1);
                    // Twenty-nine checks: completedmission29 at 0 plus completedmission28 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission29task1.
                        missionPopupLabel.text = mission29task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 29 guard closed.
                    PlayerPrefs.SetInt("completed84", 1);
                }
            }
            else
            {
                // Not enough score for mission 29.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 branch: missions 1 to 29 each carry one of their two flags.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 31000 − 1000 = 30000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed87 = 3×29.
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task1", 1);
                    // Thirty checks: mission 30 open and the twenty-nine earlier missions
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission30task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed87 set to 1.
                    PlayerPrefs.SetInt("completed87", 1);
                }
            }
            else
            {
                // Shortfall for mission 30.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 branch: each of missions 1 to 30 has one of its two flags at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 1000500 − 1000 = 999500, back to six digits.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed90 = 3×30.
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    // Thirty-one checks: completedmission31 at 0 and completedmission30 down to
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission31task1.
                        missionPopupLabel.text = mission31task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 31 guard closed.
                    PlayerPrefs.SetInt("completed90", 1);
                }
            }
            else
            {
                // Shortfall path for mission 31.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 branch: missions 1 to 31 each have one flag at 1, and mission 32 has
            // neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 7500 − 1000 = 6500.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed93 = 3×31.
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task1", 1);
                    // Thirty-two checks: mission 32 open and missions 31 down to 1 each completed.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission32task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed93 set to 1.
                    PlayerPrefs.SetInt("completed93", 1);
                }
            }
            else
            {
                // Insufficient score for mission 32.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 branch: each of missions 1 to 32 has one of its two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 42000 − 1000 = 41000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed96 = 3×32.
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task1", 1);
                    // Thirty-three checks: completedmission33 at 0 plus the thirty-two earlier
                    // mission flags at 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission33task1.
                        missionPopupLabel.text = mission33task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 33 guard closed.
                    PlayerPrefs.SetInt("completed96", 1);
                }
            }
            else
            {
                // Shortfall for mission 33.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 branch: missions 1 to 33 each carry one of their two flags.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 16000 − 1000 = 15000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed99 = 3×33.
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task1", 1);
                    // Thirty-four checks: mission 34 open and missions 33 down to 1 each
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission34task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed99 set to 1.
                    PlayerPrefs.SetInt("completed99", 1);
                }
            }
            else
            {
                // Shortfall path for mission 34.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 branch: reached when each of missions 1 to 34 has one flag at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 3500 − 1000 = 2500.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed102 = 3×34.
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task1", 1);
                    // Thirty-five checks: completedmission35 at 0 and completedmission34 through
                    // completedmission1 at 1.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission35task1.
                        missionPopupLabel.text = mission35task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 35 guard closed.
                    PlayerPrefs.SetInt("completed102", 1);
                }
            }
            else
            {
                // Not enough score for mission 35.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 branch: missions 1 to 35 each have one of their two flags set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 27000 − 1000 = 26000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed105 = 3×35.
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task1", 1);
                    // Thirty-six checks: mission 36 open and the thirty-five earlier missions
                    // completed.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission36task1;
                        // Starts missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // completed105 set to 1.
                    PlayerPrefs.SetInt("completed105", 1);
                }
            }
            else
            {
                // Shortfall for mission 36.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 branch, the last in the chain: missions 1 to 36 each have one flag at 1,
            // and mission 37 has neither. If mission 37 also has a flag set, no branch runs.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 100000000 − 1000 = 99999000, eight digits, formatted by Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Guard completed108 = 3×36, the highest guard key used here.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    // Once this is 1 and every earlier mission also has a flag set, later calls
                    // skip the whole chain and only reach commonMissions.
                    PlayerPrefs.SetInt("completedmission37task1", 1);
                    // Thirty-seven checks: completedmission37 at 0 and all thirty-six earlier
                    // mission flags at 1.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {

                        missionPopup.SetActive(true);
                        // Text from mission37task1.
                        missionPopupLabel.text = mission37task1;
                        StartCoroutine(missionPopupClose(3f));

                    }
                    // Mission 37 guard closed.
                    PlayerPrefs.SetInt("completed108", 1);
                }
            }
            else
            {
                // Shortfall path for mission 37: store popup only.
                storePopUp.SetActive(true);
            }
        }
        // Runs after whichever branch was taken, including a store-popup shortfall and the case
        // where no branch matched. Any flags written above are already saved when it is called.
        commonMissions();
    }
    
}
