/*
 * Handles a click that pays to skip task 3 of the current mission, keeping both money and progress
 * in PlayerPrefs. An else-if chain over missions 1 to 37 picks the first mission whose task-3 flag
 * and mission flag are both 0. It then compares the saved game score with the shared
 * missionrewardtext3 price and either deducts the price or opens the store panel. After a
 * deduction the score label is refreshed through CalculationBelow or Calculations, and a
 * per-mission completed key gates marking the task done and showing the mission popup. Every path
 * ends in commonMissions, including the case where no mission matches.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Relies on the fields mynumber, gameScoreLabel, missionPopup, missionPopupLabel, storePopUp
    /// and the mission text fields of this partial class, so those must be assigned before a click
    /// arrives. All progress is read from and written to PlayerPrefs rather than held in fields, so
    /// the result of a click depends only on what earlier clicks and other code have saved.
    /// PlayerPrefs.Save is never called here, so when these writes reach storage is left to Unity
    /// or to other code.
    /// </summary>
    private void missions3skipbuttonclick()
    {
        // Picks the first mission, in order 1 to 37, whose task-3 flag and mission flag both still
        // read 0. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh profile
        // lands in this first branch. Because the tests form an else-if chain, one click acts on
        // at most one mission.
        if (PlayerPrefs.GetInt("completedmission1task3") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Both sides are parsed fresh from the saved decimal strings as BigInteger, so scores
            // far beyond the range of long compare exactly. Stored text that is not an integer
            // makes Parse throw, and then nothing below runs, commonMissions included. Equal
            // values pass: a score of 500 against a price of 500 is accepted and leaves 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // The price is read from the one key missionrewardtext3 in every branch, so
                // changing that saved string changes the skip cost for all 37 missions at once.
                // The difference goes into the shared field mynumber, which is overwritten on
                // every successful click.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Saves the reduced balance back as a plain decimal string, the same form the
                // Parse calls expect on the next click. For example, 1250000 minus 250000 is saved
                // as "1000000".
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Chooses the formatter by the digit count of the saved string. "999999" has 6
                // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                // Calculations. The affordability test keeps the balance at zero or above, so no
                // minus sign adds to the length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The label always gets the "$ " prefix followed by whatever text the
                    // formatter returns.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed2 is a one-time guard for mission 1's task-3 reward; mission n uses key
                // completed(3n−1), so 3×1−1 gives 2. The deduction above has already happened
                // whether or not this guard still reads 0.
                if (PlayerPrefs.GetInt("completed2") == 0)
                {
                    // The task is recorded before the popup check. Once it is set, this branch's
                    // outer test fails on later clicks and the chain moves on to mission 2.
                    PlayerPrefs.SetInt("completedmission1task3", 1);
                    // Repeats a test the outer condition already required, so for mission 1 the
                    // popup shows whenever its mission flag still reads 0 at this point.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup is activated first, then its label gets this mission's task-3
                        // text, then the close coroutine is started on this component. A coroutine
                        // started with StartCoroutine stops if this MonoBehaviour's GameObject is
                        // deactivated or destroyed.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission1task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    // Closes the guard so a later pass through this path cannot mark or announce
                    // mission 1's task 3 again.
                    PlayerPrefs.SetInt("completed2", 1);
                }
            }
            else
            {
                // When the balance is short, nothing is deducted or saved and only the store panel
                // is activated; commonMissions still runs after the chain.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task3") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 is out of the running, meaning its task-3 flag or its
            // mission flag is nonzero, and mission 2 has both flags at 0. The same price key and
            // the same comparison apply as for mission 1.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Same subtraction as every other branch. Only the BigInteger result is kept in
                // mynumber; the saved string below is what later clicks read.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // For example, a balance of 45000 has 5 digits and is shown through
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 2 is completed5, from 3×2−1. A player can reach this
                // branch with completed5 already at 1 if another path set it, and then only the
                // deduction happens.
                if (PlayerPrefs.GetInt("completed5") == 0)
                {
                    PlayerPrefs.SetInt("completedmission2task3", 1);
                    // For mission 2 the popup needs mission 1's flag to read exactly 1. This
                    // branch can be reached with mission 1's task-3 flag at 1 but its mission flag
                    // still 0, and in that case the task is recorded with no popup.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission2task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed5", 1);
                }
            }
            else
            {
                // Same fallback as mission 1: an unaffordable skip leaves every saved value
                // untouched and opens the store panel.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Reached when missions 1 and 2 each have a nonzero task-3 or mission flag and mission
            // 3 has both at 0. An earlier mission with only its task-3 flag set is skipped over
            // just like a fully completed one.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 3 is completed8, from 3×3−1; the keys step by 3 from one
                // mission to the next.
                if (PlayerPrefs.GetInt("completed8") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task3", 1);
                    // Three flags are checked: mission 3 must still read 0, and missions 1 and 2
                    // must both read exactly 1. Any other stored value, such as 2, suppresses the
                    // popup even though the task flag has already been set.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission3task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed8", 1);
                }
            }
            else
            {
                // The price comparison is the only gate before this panel, so the store opens
                // whenever score is below price, even by 1.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task3") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Reached when missions 1 to 3 are each out of the running and mission 4 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The length test reads the string just saved, not mynumber, so it sees exactly
                // the digits that were stored.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 4 is completed11, from 3×4−1.
                if (PlayerPrefs.GetInt("completed11") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task3", 1);
                    // Four flags are checked: mission 4 at 0 and missions 1, 2 and 3 at exactly 1.
                    // If mission 3 reads 0 while its task-3 flag is 1, the chain still reaches
                    // here, but the popup stays hidden.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission4task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed11", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task3") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Reached when missions 1 to 4 are each out of the running and mission 5 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 5 is completed14, from 3×5−1.
                if (PlayerPrefs.GetInt("completed14") == 0)
                {
                    // Once set, this flag alone is enough to make the outer test for mission 5
                    // false on every later click, whatever completedmission5 holds.
                    PlayerPrefs.SetInt("completedmission5task3", 1);
                    // Five flags are checked: mission 5 at 0 and missions 1 through 4 at exactly
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission5task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed14", 1);
                }
            }
            else
            {
                // Nothing is deducted on this path, so repeated clicks with too little money keep
                // reopening the store and never change the saved score.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Reached when missions 1 to 5 are each out of the running and mission 6 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Worked example: a score of "2000000" and a price of "750000" give 1250000, which
                // is saved as "1250000".
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "1250000" has 7 characters, so that example is shown through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 6 is completed17, from 3×6−1.
                if (PlayerPrefs.GetInt("completed17") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task3", 1);
                    // Six flags are checked: mission 6 at 0 and missions 1 through 5 at exactly 1.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission6task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed17", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task3") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Reached when missions 1 to 6 are each out of the running and mission 7 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 7 is completed20, from 3×7−1.
                if (PlayerPrefs.GetInt("completed20") == 0)
                {
                    // Sets mission 7's task-3 flag only inside the guard; with completed20 already
                    // at 1, the money is taken but this flag stays 0, so the next click selects
                    // mission 7 again.
                    PlayerPrefs.SetInt("completedmission7task3", 1);
                    // Seven flags are checked: mission 7 at 0 and missions 1 through 6 at exactly
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission7task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed20", 1);
                }
            }
            else
            {
                // Same store fallback; commonMissions still runs after this branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task3") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Reached when missions 1 to 7 are each out of the running and mission 8 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Only CalculationBelow's return value is shown; the stored string keeps the
                    // full, unformatted digits.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 8 is completed23, from 3×8−1.
                if (PlayerPrefs.GetInt("completed23") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task3", 1);
                    // Eight flags are checked: mission 8 at 0 and missions 1 through 7 at exactly
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The label text comes from the field mission8task3; the popup is
                        // activated one step earlier, so the text is set on a visible object.
                        missionPopupLabel.text = mission8task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed23", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task3") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Reached when missions 1 to 8 are each out of the running and mission 9 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 9 is completed26, from 3×9−1.
                if (PlayerPrefs.GetInt("completed26") == 0)
                {
                    PlayerPrefs.SetInt("completedmission9task3", 1);
                    // Nine flags are checked: mission 9 at 0 and missions 1 through 8 at exactly
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission9task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    // Set whether or not the popup showed, so a suppressed announcement for
                    // mission 9 is never retried through this path.
                    PlayerPrefs.SetInt("completed26", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task3") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Reached when missions 1 to 9 are each out of the running and mission 10 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Each operand is parsed from PlayerPrefs again rather than reused from the
                // comparison, so the subtraction uses the same saved strings the test just read.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 10 is completed29, from 3×10−1.
                if (PlayerPrefs.GetInt("completed29") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task3", 1);
                    // Ten flags are checked: mission 10 at 0 and missions 1 through 9 at exactly
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission10task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed29", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task3") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Reached when missions 1 to 10 are each out of the running and mission 11 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 11 is completed32, from 3×11−1.
                if (PlayerPrefs.GetInt("completed32") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task3", 1);
                    // Eleven flags are checked: mission 11 at 0 and missions 1 through 10 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission11task3;
                        // Each successful announcement starts a new missionPopupClose coroutine;
                        // two quick skips can leave two running at once against the same popup.
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed32", 1);
                }
            }
            else
            {
                // Store fallback for mission 11; no flags are written.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task3") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Reached when missions 1 to 11 are each out of the running and mission 12 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Boundary example: a remaining balance of exactly 100000 is "100000", 6
                // characters, so it takes the CalculationBelow path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 12 is completed35, from 3×12−1.
                if (PlayerPrefs.GetInt("completed35") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task3", 1);
                    // Twelve flags are checked: mission 12 at 0 and missions 1 through 11 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission12task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed35", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task3") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Reached when missions 1 to 12 are each out of the running and mission 13 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 13 is completed38, from 3×13−1.
                if (PlayerPrefs.GetInt("completed38") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task3", 1);
                    // Thirteen flags are checked: mission 13 at 0 and missions 1 through 12 at
                    // exactly 1. The && chain stops at the first failing read, so later keys are
                    // not read once one flag fails.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission13task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed38", 1);
                }
            }
            else
            {
                // Store fallback for mission 13.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task3") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Reached when missions 1 to 13 are each out of the running and mission 14 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 14 is completed41, from 3×14−1.
                if (PlayerPrefs.GetInt("completed41") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task3", 1);
                    // Fourteen flags are checked: mission 14 at 0 and missions 1 through 13 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission14task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    // After this, completed41 reads 1 for good unless other code resets it.
                    PlayerPrefs.SetInt("completed41", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task3") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Reached when missions 1 to 14 are each out of the running and mission 15 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Worked example: score "300" and price "300" give 0, saved as "0", which has
                // length 1 and is then shown through CalculationBelow.
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 15 is completed44, from 3×15−1.
                if (PlayerPrefs.GetInt("completed44") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task3", 1);
                    // Fifteen flags are checked: mission 15 at 0 and missions 1 through 14 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission15task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed44", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task3") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Reached when missions 1 to 15 are each out of the running and mission 16 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 16 is completed47, from 3×16−1.
                if (PlayerPrefs.GetInt("completed47") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task3", 1);
                    // Sixteen flags are checked: mission 16 at 0 and missions 1 through 15 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission16task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed47", 1);
                }
            }
            else
            {
                // Store fallback for mission 16.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task3") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Reached when missions 1 to 16 are each out of the running and mission 17 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The saved score is always rewritten in full as a new string; no other part of it
                // is kept.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 17 is completed50, from 3×17−1.
                if (PlayerPrefs.GetInt("completed50") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task3", 1);
                    // Seventeen flags are checked: mission 17 at 0 and missions 1 through 16 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission17task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed50", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Reached when missions 1 to 17 are each out of the running and mission 18 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 18 is completed53, from 3×18−1.
                if (PlayerPrefs.GetInt("completed53") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task3", 1);
                    // Eighteen flags are checked: mission 18 at 0 and missions 1 through 17 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission18task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    // Mission 18's guard is set to 1 here whether or not its popup was shown.
                    PlayerPrefs.SetInt("completed53", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task3") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Reached when missions 1 to 18 are each out of the running and mission 19 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 19 is completed56, from 3×19−1.
                if (PlayerPrefs.GetInt("completed56") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task3", 1);
                    // Nineteen flags are checked: mission 19 at 0 and missions 1 through 18 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission19task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed56", 1);
                }
            }
            else
            {
                // Store fallback for mission 19.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task3") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Reached when missions 1 to 19 are each out of the running and mission 20 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Example: a balance of 12345678 has 8 digits and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 20 is completed59, from 3×20−1.
                if (PlayerPrefs.GetInt("completed59") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task3", 1);
                    // Twenty flags are checked: mission 20 at 0 and missions 1 through 19 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission20task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed59", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task3") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Reached when missions 1 to 20 are each out of the running and mission 21 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 21 is completed62, from 3×21−1.
                if (PlayerPrefs.GetInt("completed62") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task3", 1);
                    // Twenty-one flags are checked: mission 21 at 0 and missions 1 through 20 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission21task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed62", 1);
                }
            }
            else
            {
                // Store fallback for mission 21.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task3") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Reached when missions 1 to 21 are each out of the running and mission 22 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 22 is completed65, from 3×22−1.
                if (PlayerPrefs.GetInt("completed65") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task3", 1);
                    // Twenty-two flags are checked: mission 22 at 0 and missions 1 through 21 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission22task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    // Mission 22's guard is set to 1 here whether or not its popup was shown.
                    PlayerPrefs.SetInt("completed65", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task3") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Reached when missions 1 to 22 are each out of the running and mission 23 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 23 is completed68, from 3×23−1.
                if (PlayerPrefs.GetInt("completed68") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task3", 1);
                    // Twenty-three flags are checked: mission 23 at 0 and missions 1 through 22 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission23task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed68", 1);
                }
            }
            else
            {
                // Store fallback for mission 23.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task3") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Reached when missions 1 to 23 are each out of the running and mission 24 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 24 is completed71, from 3×24−1.
                if (PlayerPrefs.GetInt("completed71") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task3", 1);
                    // Twenty-four flags are checked: mission 24 at 0 and missions 1 through 23 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission24task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed71", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Reached when missions 1 to 24 are each out of the running and mission 25 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 25 is completed74, from 3×25−1.
                if (PlayerPrefs.GetInt("completed74") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task3", 1);
                    // Twenty-five flags are checked: mission 25 at 0 and missions 1 through 24 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission25task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed74", 1);
                }
            }
            else
            {
                // Store fallback for mission 25.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task3") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Reached when missions 1 to 25 are each out of the running and mission 26 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 26 is completed77, from 3×26−1.
                if (PlayerPrefs.GetInt("completed77") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task3", 1);
                    // Twenty-six flags are checked: mission 26 at 0 and missions 1 through 25 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission26task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed77", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task3") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Reached when missions 1 to 26 are each out of the running and mission 27 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 27 is completed80, from 3×27−1.
                if (PlayerPrefs.GetInt("completed80") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task3", 1);
                    // Twenty-seven flags are checked: mission 27 at 0 and missions 1 through 26 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission27task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed80", 1);
                }
            }
            else
            {
                // Store fallback for mission 27.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task3") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Reached when missions 1 to 27 are each out of the running and mission 28 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 28 is completed83, from 3×28−1.
                if (PlayerPrefs.GetInt("completed83") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task3", 1);
                    // Twenty-eight flags are checked: mission 28 at 0 and missions 1 through 27 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission28task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed83", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task3") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Reached when missions 1 to 28 are each out of the running and mission 29 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 29 is completed86, from 3×29−1.
                if (PlayerPrefs.GetInt("completed86") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task3", 1);
                    // Twenty-nine flags are checked: mission 29 at 0 and missions 1 through 28 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission29task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed86", 1);
                }
            }
            else
            {
                // Store fallback for mission 29.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task3") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Reached when missions 1 to 29 are each out of the running and mission 30 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 30 is completed89, from 3×30−1.
                if (PlayerPrefs.GetInt("completed89") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task3", 1);
                    // Thirty flags are checked: mission 30 at 0 and missions 1 through 29 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission30task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed89", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task3") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Reached when missions 1 to 30 are each out of the running and mission 31 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 31 is completed92, from 3×31−1.
                if (PlayerPrefs.GetInt("completed92") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task3", 1);
                    // Thirty-one flags are checked: mission 31 at 0 and missions 1 through 30 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission31task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed92", 1);
                }
            }
            else
            {
                // Store fallback for mission 31.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task3") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Reached when missions 1 to 31 are each out of the running and mission 32 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 32 is completed95, from 3×32−1.
                if (PlayerPrefs.GetInt("completed95") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task3", 1);
                    // Thirty-two flags are checked: mission 32 at 0 and missions 1 through 31 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission32task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed95", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task3") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Reached when missions 1 to 32 are each out of the running and mission 33 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 33 is completed98, from 3×33−1.
                if (PlayerPrefs.GetInt("completed98") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task3", 1);
                    // Thirty-three flags are checked: mission 33 at 0 and missions 1 through 32 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission33task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed98", 1);
                }
            }
            else
            {
                // Store fallback for mission 33.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Reached when missions 1 to 33 are each out of the running and mission 34 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 34 is completed101, from 3×34−1, the first of these keys
                // with three digits.
                if (PlayerPrefs.GetInt("completed101") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task3", 1);
                    // Thirty-four flags are checked: mission 34 at 0 and missions 1 through 33 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission34task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed101", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task3") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Reached when missions 1 to 34 are each out of the running and mission 35 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 35 is completed104, from 3×35−1.
                if (PlayerPrefs.GetInt("completed104") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task3", 1);
                    // Thirty-five flags are checked: mission 35 at 0 and missions 1 through 34 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission35task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed104", 1);
                }
            }
            else
            {
                // Store fallback for mission 35.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task3") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Reached when missions 1 to 35 are each out of the running and mission 36 has both
            // flags at 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 36 is completed107, from 3×36−1.
                if (PlayerPrefs.GetInt("completed107") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task3", 1);
                    // Thirty-six flags are checked: mission 36 at 0 and missions 1 through 35 at
                    // exactly 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission36task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed107", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task3") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Last branch of the chain: it is reached when missions 1 to 36 are each out of the
            // running and mission 37 has both flags at 0. If mission 37 is out as well, no branch
            // runs and no money moves.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard key for mission 37 is completed110, from 3×37−1, the highest guard key
                // used here.
                if (PlayerPrefs.GetInt("completed110") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task3", 1);
                    // Thirty-seven flags are checked, the longest test here: mission 37 at 0 and
                    // missions 1 through 36 at exactly 1.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission37task3;
                        StartCoroutine(missionPopupClose(3.0f));
                    }
                    PlayerPrefs.SetInt("completed110", 1);
                }
            }
            else
            {
                // Store fallback for mission 37, the final branch.
                storePopUp.SetActive(true);
            }
        }
        // Runs after every outcome: a paid skip, the store fallback, or no matching mission. It
        // sees the PlayerPrefs values this click has just written, including the new score and any
        // task and guard flags.
        commonMissions();
    }
}
