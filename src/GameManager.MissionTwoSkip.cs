/*
 * Handles the second-task skip button for a chain of 37 missions by picking the first mission
 * whose task-two flag and whole-mission flag both read 0 in PlayerPrefs. It charges the price
 * stored under missionrewardtext2 against the gamescore string. Score and price are kept as
 * decimal strings and are compared and subtracted as BigInteger, so amounts are not limited to int
 * or long range. After a charge the score label is rebuilt through CalculationBelow or
 * Calculations depending on digit count, and a per-mission key completedN (N = 1, 4, 7 … 109)
 * guards the one-time flag write and popup. If the score is too low the store popup opens instead,
 * and commonMissions runs at the end of every call.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region missions skip button click events
    /// <summary>
    /// Button handler. The else-if chain lets at most one mission slot run per click, and the order
    /// 1 to 37 gives earlier missions priority. For example, with missions 1 and 2 fully done and
    /// no mission 3 flag set, the first two tests fail and the mission 3 slot runs. A slot is
    /// passed over as soon as either of its two flags is 1. A mission whose task two is already
    /// skipped but which is itself unfinished therefore sends the click on to the next mission
    /// whose flags are both 0.
    /// </summary>
    private void missions2skipbuttonclick()
    {

        // Mission 1 slot. Unity's PlayerPrefs.GetInt returns 0 for a key that was never set, so on
        // a fresh save both flags read 0 and this slot is chosen. It stays chosen until its
        // task-two flag or its mission flag becomes 1.
        if (PlayerPrefs.GetInt("completedmission1task2") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Score and price must both be stored as decimal integer strings, since
            // BigInteger.Parse throws on text it cannot read and the click would end before any
            // write. The test is inclusive: a score of 500 against a price of 500 passes and
            // leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // This runs only when score >= price, so the difference is never negative. With a
                // score of 1200 and a price of 500, mynumber becomes 700. The shared field keeps
                // this value after the method returns.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // The new score is written back before the label is built because the label code
                // below reads gamescore from PlayerPrefs again rather than using mynumber.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Length is the digit count of a non-negative number, so no minus sign shifts the
                // cut-off. 999999 has 6 digits and takes CalculationBelow; 1000000 has 7 and takes
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Both formatters receive the raw digit string and both paths add the same "$
                    // " prefix, so only the formatting of the number differs.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed1 guards the one-time part of the mission 1 slot. The guard keys step
                // by three: mission k uses completed(3k-2), giving completed1, completed4,
                // completed7 and so on up to completed109 for mission 37. While the guard reads 1,
                // the charge and label update above still happen but nothing inside this block
                // does.
                if (PlayerPrefs.GetInt("completed1") == 0)
                {
                    // With this flag at 1, the mission 1 test fails on later clicks. If
                    // completedmission1 is still 0, the next click falls through to the mission 2
                    // slot.
                    PlayerPrefs.SetInt("completedmission1task2", 1);

                    // The outer test already required completedmission1 to be 0, and mission 1 has
                    // no earlier missions to wait for. Inside this block the popup is therefore
                    // shown whenever the guard passed.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup object is activated first and then given its text. Both steps
                        // and the coroutine start run in the same frame, so the popup is drawn
                        // with the mission1task2 text.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission1task2;
                        // 3f is handed to missionPopupClose, which does the timing and closing.
                        // StartCoroutine binds the coroutine to this MonoBehaviour, so it stops if
                        // the GameManager's GameObject is deactivated or destroyed before it
                        // finishes.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard is set after the flag and popup, so all of mission 1's one-time
                    // work has run by the time completed1 turns to 1.
                    PlayerPrefs.SetInt("completed1", 1);
                }



            }
            else
            {
                // When the score is below the price, this slot writes no key and leaves the score
                // label untouched. The same mission 1 slot is chosen again on the next click, and
                // the charge succeeds once the score has grown enough.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task2") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when the mission 1 test failed, meaning completedmission1task2 or
            // completedmission1 is already 1, and both mission 2 flags are 0. The price comes from
            // the same missionrewardtext2 key as in every slot, so the cost does not depend on
            // which mission is chosen.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // gamescore is parsed again here after being parsed for the test. Nothing is
                // written in between, so the subtraction uses exactly the values the test
                // compared.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 2's guard is completed4, since 3×2-2 = 4.
                if (PlayerPrefs.GetInt("completed4") == 0)
                {
                    PlayerPrefs.SetInt("completedmission2task2", 1);

                    // completedmission2 is known to be 0 from the slot test, so the popup depends
                    // on completedmission1 alone. For example, if task two of mission 1 was
                    // skipped while mission 1 is still at 0, the charge and flag write happen here
                    // but no popup appears.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // missionPopupLabel is shared by every slot, so assigning mission2task2
                        // replaces whatever text an earlier popup left in it.
                        missionPopupLabel.text = mission2task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed4", 1);
                }



            }
            else
            {
                // Only storePopUp is activated on this path. Calling SetActive(true) on an object
                // that is already active changes nothing.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task2") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Mission 3 slot, chosen when missions 1 and 2 are each passed over and both mission 3
            // flags are 0. Example: completedmission1 = 1, completedmission2task2 = 1 and
            // completedmission2 = 0 pick this slot even though mission 2 is unfinished.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed7 = 3×3-2.
                if (PlayerPrefs.GetInt("completed7") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task2", 1);

                    // Requires both earlier missions to be finished, which takes three reads in
                    // all. && evaluates left to right and stops at the first false operand, so a 0
                    // in completedmission2 ends evaluation after the second read.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission3task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completedmission3task2 and completed7 are both set inside this block, so on
                    // this path they turn to 1 in the same call.
                    PlayerPrefs.SetInt("completed7", 1);
                }



            }
            else
            {
                // On the store path the gamescore key is only read, never written, so the shown
                // balance and the stored balance stay equal.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 slot, the fourth test in the chain. A click reaches it only after the
            // three earlier tests have each failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // Worked case: a gamescore of "2500000" and a price of "1500000" give a mynumber
                // of 1000000, which is written back as "1000000".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // Continuing that case, "1000000" has seven characters, so the Calculations branch
                // formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed10 = 3×4-2.
                if (PlayerPrefs.GetInt("completed10") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task2", 1);

                    // Four reads: mission 4's own flag at 0, then missions 3, 2 and 1 at 1. The
                    // reads run from the highest earlier mission downward, so a gap just below
                    // mission 4 is found on the second read.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission4task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // Setting completed10 here closes the one-time block for mission 4; the slot
                    // test itself already fails after the flag write two steps above.
                    PlayerPrefs.SetInt("completed10", 1);
                }



            }
            else
            {
                // The store popup is the only feedback when the score falls short; the
                // missionPopup is not touched on this path.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task2") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 slot. An example state that lands here: completedmission1 to
            // completedmission4 all at 1 and neither mission 5 flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Worked case: a score of 800000 minus a price of 300000 leaves 500000, which
                    // has six digits and is formatted by CalculationBelow.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed13 = 3×5-2.
                if (PlayerPrefs.GetInt("completed13") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task2", 1);

                    // Five reads. In the example state all four earlier flags are 1 and
                    // completedmission5 is 0, so the popup shows with mission5task2.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission5task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // After this, the mission 5 slot is skipped by the chain because its task-two
                    // flag is 1, and completed13 records that the one-time work ran.
                    PlayerPrefs.SetInt("completed13", 1);
                }



            }
            else
            {
                // A short score leaves every mission 5 key at its previous value, so the next
                // click re-enters this same slot.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task2") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 slot. PlayerPrefs writes are held in memory and reach storage on
            // PlayerPrefs.Save or a normal application quit, and no Save call appears here. The
            // charges and flags set in this method therefore depend on one of those happening
            // later.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // The string form of mynumber has no leading zeros, so the Length test below
                // measures the true digit count; a result of 0 is stored as "0" with length 1.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed16 = 3×6-2.
                if (PlayerPrefs.GetInt("completed16") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task2", 1);

                    // Six reads: mission 6's own flag, then five checks for missions 5 down to 1.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission6task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard for mission 6 is written last in the block, matching the order
                    // used in every slot.
                    PlayerPrefs.SetInt("completed16", 1);
                }



            }
            else
            {
                // Store path for mission 6; the slot's flags stay at 0 and remain eligible on the
                // next click.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 slot. A slot is passed over when either of its flags is 1, so missions 1
            // to 6 may be passed over without all being finished.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // BigInteger subtraction does not overflow, so scores far beyond the long range
                // are still charged exactly.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed19 = 3×7-2.
                if (PlayerPrefs.GetInt("completed19") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task2", 1);

                    // Seven reads. If completedmission4 is 0 while missions 5 and 6 are at 1,
                    // evaluation stops at the fourth read and no popup appears, though the charge
                    // and flag write above still happen.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission7task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed19 marks mission 7's one-time block as done.
                    PlayerPrefs.SetInt("completed19", 1);
                }



            }
            else
            {
                // Store path for mission 7: nothing is charged and no flag changes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task2") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 slot, entered only when mission 8's task-two flag and mission flag are
            // both 0 and all seven earlier tests failed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // The score is stored as text with the invariant of holding a non-negative
                // integer, which the >= test above preserves on every charge.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed22 = 3×8-2.
                if (PlayerPrefs.GetInt("completed22") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task2", 1);

                    // Eight reads: the mission 8 flag plus missions 7 down to 1, each of which
                    // must read exactly 1. Any other stored value, such as 2, also blocks the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The label gets mission8task2; the popup stays active until the coroutine
                        // started on the next line closes it.
                        missionPopupLabel.text = mission8task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed22 is set to 1, completing mission 8's one-time block.
                    PlayerPrefs.SetInt("completed22", 1);
                }



            }
            else
            {
                // Store path for mission 8.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task2") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 slot. Example: every mission up to 8 finished, completedmission9task2 = 0
            // and completedmission9 = 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Worked case: a score of "12000000" minus a price of "2000000" stores "10000000",
                // eight characters long.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The eight-character case from the worked example does not take this
                    // CalculationBelow path; only strings of up to six characters do.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed25 = 3×9-2.
                if (PlayerPrefs.GetInt("completed25") == 0)
                {
                    PlayerPrefs.SetInt("completedmission9task2", 1);

                    // Nine reads. In the example state each earlier flag is 1, so all nine are
                    // evaluated and the popup shows mission9task2.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission9task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed25 turns to 1 only in this block, after the popup decision.
                    PlayerPrefs.SetInt("completed25", 1);
                }



            }
            else
            {
                // Store path for mission 9.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task2") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 slot, the tenth test in the chain.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // The write replaces the whole stored string, so any formatting in the old value
                // is lost and the key always holds plain digits after a charge.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed28 = 3×10-2.
                if (PlayerPrefs.GetInt("completed28") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task2", 1);

                    // Ten reads: completedmission10 at 0 and missions 9 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // mission10task2 becomes the shared label's text and stays until another
                        // slot or other code assigns the label.
                        missionPopupLabel.text = mission10task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed28 closes mission 10's one-time block.
                    PlayerPrefs.SetInt("completed28", 1);
                }



            }
            else
            {
                // Store path for mission 10.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task2") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 slot. Reaching it costs up to 20 GetInt reads in the earlier tests; each
            // test stops at its first operand when that task-two flag is already 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Worked case: a score of 1000 and a price of 1000 pass the inclusive test and
                // store "0".
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // In that case "0" has length 1 and CalculationBelow formats it.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed31 = 3×11-2.
                if (PlayerPrefs.GetInt("completed31") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task2", 1);
                    // Eleven reads, with missions 10 down to 1 required to be finished.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission11task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed31 is set to 1 at the end of mission 11's one-time block.
                    PlayerPrefs.SetInt("completed31", 1);
                }



            }
            else
            {
                // Store path for mission 11.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed34 = 3×12-2.
                if (PlayerPrefs.GetInt("completed34") == 0)
                {
                    // This flag is what moves later clicks past mission 12 in the chain;
                    // completedmission12 itself is not written anywhere in this method.
                    PlayerPrefs.SetInt("completedmission12task2", 1);

                    // Twelve reads: mission 12 at 0, then missions 11 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission12task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed34 closes mission 12's one-time block.
                    PlayerPrefs.SetInt("completed34", 1);
                }



            }
            else
            {
                // Store path for mission 12.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task2") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // After this write the stored score equals mynumber's decimal text, so any later
                // read in this call sees the charged amount.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed37 = 3×13-2.
                if (PlayerPrefs.GetInt("completed37") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task2", 1);

                    // Thirteen reads. With completedmission12 at 0, evaluation stops at the second
                    // read.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The label is set only when the prerequisite test passes; otherwise it
                        // keeps its previous text and missionPopup is left as it was.
                        missionPopupLabel.text = mission13task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed37 closes mission 13's one-time block.
                    PlayerPrefs.SetInt("completed37", 1);
                }



            }
            else
            {
                // Store path for mission 13.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task2") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Worked case: a score of 45000000000 minus a price of 5000000000 stores
                // "40000000000", eleven characters, which is well past int range; BigInteger
                // handles it exactly.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed40 = 3×14-2.
                if (PlayerPrefs.GetInt("completed40") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task2", 1);

                    // Fourteen reads: mission 14 at 0 and missions 13 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission14task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed40 closes mission 14's one-time block.
                    PlayerPrefs.SetInt("completed40", 1);
                }



            }
            else
            {
                // Store path for mission 14.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task2") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed43 = 3×15-2.
                if (PlayerPrefs.GetInt("completed43") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task2", 1);
                    // Fifteen reads: the flag of mission 15 and the flags of missions 14 down to
                    // 1.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Text for this popup is mission15task2; the same popup object serves all
                        // 37 slots.
                        missionPopupLabel.text = mission15task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed43 closes mission 15's one-time block.
                    PlayerPrefs.SetInt("completed43", 1);
                }



            }
            else
            {
                // Store path for mission 15.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task2") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed46 = 3×16-2.
                if (PlayerPrefs.GetInt("completed46") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task2", 1);
                    // Sixteen reads. A player who skipped task two of missions out of order gets
                    // the charge and flag write here but sees the popup only if every earlier
                    // mission reads 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission16task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed46 closes mission 16's one-time block.
                    PlayerPrefs.SetInt("completed46", 1);
                }



            }
            else
            {
                // Store path for mission 16.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task2") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // mynumber.ToString() produces plain decimal digits with no group separators,
                // which keeps the later Length test a pure digit count.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed49 = 3×17-2.
                if (PlayerPrefs.GetInt("completed49") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task2", 1);

                    // Seventeen reads: mission 17 at 0 and missions 16 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission17task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed49 closes mission 17's one-time block.
                    PlayerPrefs.SetInt("completed49", 1);
                }



            }
            else
            {
                // Store path for mission 17.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task2") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed52 = 3×18-2.
                if (PlayerPrefs.GetInt("completed52") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task2", 1);

                    // Eighteen reads. The first earlier mission checked is 17, so mission 17
                    // unfinished is detected after two reads.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission18task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed52 closes mission 18's one-time block.
                    PlayerPrefs.SetInt("completed52", 1);
                }



            }
            else
            {
                // Store path for mission 18.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task2") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Worked case: a score of 999999 minus a price of 0 stores "999999"; a price of 0
                // always passes the test and leaves the score unchanged.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // "999999" is the longest value sent to CalculationBelow, at six characters.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed55 = 3×19-2.
                if (PlayerPrefs.GetInt("completed55") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task2", 1);

                    // Nineteen reads: mission 19 at 0 and missions 18 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission19task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed55 closes mission 19's one-time block.
                    PlayerPrefs.SetInt("completed55", 1);
                }



            }
            else
            {
                // Store path for mission 19.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task2") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed58 = 3×20-2.
                if (PlayerPrefs.GetInt("completed58") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task2", 1);

                    // Twenty reads: mission 20 at 0 and missions 19 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission20task2;
                        // The coroutine starts after the label assignment, so the text is in place
                        // before missionPopupClose runs its first step.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed58 closes mission 20's one-time block.
                    PlayerPrefs.SetInt("completed58", 1);
                }



            }
            else
            {
                // Store path for mission 20.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task2") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // The write goes to the same gamescore key that every slot and the label code
                // read, so it is the one place the balance lives in this method.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed61 = 3×21-2.
                if (PlayerPrefs.GetInt("completed61") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task2", 1);

                    // Twenty-one reads: mission 21 at 0 and missions 20 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission21task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed61 closes mission 21's one-time block.
                    PlayerPrefs.SetInt("completed61", 1);
                }



            }
            else
            {
                // Store path for mission 21.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task2") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed64 = 3×22-2.
                if (PlayerPrefs.GetInt("completed64") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task2", 1);

                    // Twenty-two reads: mission 22 at 0 and missions 21 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission22task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed64 closes mission 22's one-time block.
                    PlayerPrefs.SetInt("completed64", 1);
                }



            }
            else
            {
                // Store path for mission 22.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task2") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Worked case: a score of 7000000 minus a price of 6000001 stores "999999", so a
                // charge can move the label from the Calculations format to the CalculationBelow
                // format.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed67 = 3×23-2.
                if (PlayerPrefs.GetInt("completed67") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task2", 1);

                    // Twenty-three reads: mission 23 at 0 and missions 22 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission23task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed67 closes mission 23's one-time block.
                    PlayerPrefs.SetInt("completed67", 1);
                }



            }
            else
            {
                // Store path for mission 23.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task2") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed70 = 3×24-2.
                if (PlayerPrefs.GetInt("completed70") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task2", 1);

                    // Twenty-four reads: mission 24 at 0 and missions 23 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The label text comes from the field mission24task2; this method only
                        // reads that field.
                        missionPopupLabel.text = mission24task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed70 closes mission 24's one-time block.
                    PlayerPrefs.SetInt("completed70", 1);
                }



            }
            else
            {
                // Store path for mission 24.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task2") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed73 = 3×25-2.
                if (PlayerPrefs.GetInt("completed73") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task2", 1);

                    // Twenty-five reads: mission 25 at 0 and missions 24 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission25task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed73 closes mission 25's one-time block.
                    PlayerPrefs.SetInt("completed73", 1);
                }



            }
            else
            {
                // Store path for mission 25.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task2") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // As in every slot, this is the only write of gamescore during the click, and it
                // happens only on the charge path.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed76 = 3×26-2.
                if (PlayerPrefs.GetInt("completed76") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task2", 1);

                    // Twenty-six reads: mission 26 at 0 and missions 25 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission26task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed76 closes mission 26's one-time block.
                    PlayerPrefs.SetInt("completed76", 1);
                }



            }
            else
            {
                // Store path for mission 26.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task2") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed79 = 3×27-2.
                if (PlayerPrefs.GetInt("completed79") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task2", 1);

                    // Twenty-seven reads: mission 27 at 0 and missions 26 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission27task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed79 closes mission 27's one-time block.
                    PlayerPrefs.SetInt("completed79", 1);
                }



            }
            else
            {
                // Store path for mission 27.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task2") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed82 = 3×28-2.
                if (PlayerPrefs.GetInt("completed82") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task2", 1);

                    // Twenty-eight reads: mission 28 at 0 and missions 27 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission28task2;
                        // Each popup in this method passes the same 3f to missionPopupClose, so
                        // every slot's popup gets the same timing argument.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed82 closes mission 28's one-time block.
                    PlayerPrefs.SetInt("completed82", 1);
                }



            }
            else
            {
                // Store path for mission 28.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task2") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed85 = 3×29-2.
                if (PlayerPrefs.GetInt("completed85") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task2", 1);

                    // Twenty-nine reads: mission 29 at 0 and missions 28 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission29task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed85 closes mission 29's one-time block.
                    PlayerPrefs.SetInt("completed85", 1);
                }



            }
            else
            {
                // Store path for mission 29.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task2") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed88 = 3×30-2.
                if (PlayerPrefs.GetInt("completed88") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task2", 1);

                    // Thirty reads: mission 30 at 0 and missions 29 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission30task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed88 closes mission 30's one-time block.
                    PlayerPrefs.SetInt("completed88", 1);
                }



            }
            else
            {
                // Store path for mission 30.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed91 = 3×31-2.
                if (PlayerPrefs.GetInt("completed91") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task2", 1);

                    // Thirty-one reads: mission 31 at 0 and missions 30 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission31task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed91 closes mission 31's one-time block.
                    PlayerPrefs.SetInt("completed91", 1);
                }



            }
            else
            {
                // Store path for mission 31.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task2") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed94 = 3×32-2.
                if (PlayerPrefs.GetInt("completed94") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task2", 1);

                    // Thirty-two reads: mission 32 at 0 and missions 31 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission32task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed94 closes mission 32's one-time block.
                    PlayerPrefs.SetInt("completed94", 1);
                }



            }
            else
            {
                // Store path for mission 32.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task2") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed97 = 3×33-2.
                if (PlayerPrefs.GetInt("completed97") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task2", 1);

                    // Thirty-three reads: mission 33 at 0 and missions 32 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission33task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed97 closes mission 33's one-time block.
                    PlayerPrefs.SetInt("completed97", 1);
                }



            }
            else
            {
                // Store path for mission 33.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task2") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed100 = 3×34-2, the first guard key with three digits.
                if (PlayerPrefs.GetInt("completed100") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task2", 1);

                    // Thirty-four reads: mission 34 at 0 and missions 33 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission34task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed100 closes mission 34's one-time block.
                    PlayerPrefs.SetInt("completed100", 1);
                }



            }
            else
            {
                // Store path for mission 34.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task2") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed103 = 3×35-2.
                if (PlayerPrefs.GetInt("completed103") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task2", 1);

                    // Thirty-five reads: mission 35 at 0 and missions 34 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission35task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed103 closes mission 35's one-time block.
                    PlayerPrefs.SetInt("completed103", 1);
                }



            }
            else
            {
                // Store path for mission 35.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task2") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed106 = 3×36-2.
                if (PlayerPrefs.GetInt("completed106") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task2", 1);

                    // Thirty-six reads: mission 36 at 0 and missions 35 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission36task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed106 closes mission 36's one-time block.
                    PlayerPrefs.SetInt("completed106", 1);
                }



            }
            else
            {
                // Store path for mission 36.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task2") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37, the last slot. When this test also fails because a mission 37 flag is 1
            // and every earlier slot was passed over, no slot runs, nothing is charged, and the
            // click only reaches commonMissions.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed109 = 3×37-2, the highest guard key used here.
                if (PlayerPrefs.GetInt("completed109") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task2", 1);

                    // Thirty-seven reads, the longest condition in the chain: mission 37 at 0 and
                    // missions 36 down to 1 at 1.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission37task2;
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed109 closes mission 37's one-time block.
                    PlayerPrefs.SetInt("completed109", 1);
                }



            }
            else
            {
                // Store path for mission 37; as in every slot, no key is written and the store
                // popup opens.
                storePopUp.SetActive(true);
            }
        }
        // Runs after the chain on every path: after a charge, after the store popup, and when no
        // slot matched. Because it comes after the writes above, it reads the updated gamescore
        // and flags.
        commonMissions();
    }

    #endregion
}
