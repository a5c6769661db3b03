/*
 * Rebuilds the three-row mission panel from saved progress in PlayerPrefs. It picks the first
 * mission, from 1 to 37, whose completion flag reads 0 while every earlier flag reads 1, and draws
 * only that mission's rows. For each of the three tasks, the saved task flag decides the look of
 * row k. An open row gets an empty bar, stars and a skip button; a done row gets a 135-wide bar
 * and a tick. The first time a task is seen done, it adds 1 to the shared "missionindicator"
 * counter, and a per-task "onlyonce" key stops later calls from counting it again. Last, the
 * fourth bar is sized to the counter times 135 divided by 3, and the title names the mission.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{


    //funciones propias de mis misiones

    public void commonMissions()
    {
        // GetInt returns 0 for a missing key, so a fresh save lands in this branch. The chain
        // tests missions in order and runs only the first match. With mission 1 at 1, mission 2 at
        // 0 and mission 3 at 1, the mission 2 branch runs. A flag holding anything other than 0 or
        // 1 blocks every later branch, because each later test needs all earlier flags to equal
        // exactly 1. In that case nothing on the panel changes.
        if (PlayerPrefs.GetInt("completedmission1") == 0)
        {

            //chekar si la tarea 1 de la mision 1 ya la hice
            if (PlayerPrefs.GetInt("completedmission1task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Task 1 of mission 1 is open: row 0's bar was just collapsed to zero width on x.
                // The label is written in both branches, so the row shows the mission1task1 text
                // whether done or not.
                missionLabel[0].text = mission1task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is shown only on an open row. Together with the shown stars and
                // the hidden tick, this is row 0's open look; the done branch flips all three.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Done rows mirror open ones: stars off, tick on, skip off. The bar was just
                // stretched to 135 on x, the width every finished task row gets.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The counter may rise only the first time this method sees task 1 done. The guard
                // must be read before it is written below. In the other order the guard would
                // already be 1, and the task would never be counted.
                if (PlayerPrefs.GetInt("completedmission1task1onlyonce") == 0)
                {
                    // On a save with no counter, GetInt returns 0, so the first finished task
                    // stores 1. This reads, adds and writes the saved value, with no upper limit
                    // checked here.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // This is written on every call that finds the task done, not only the first.
                // Writing 1 again changes nothing, so later refreshes leave the counter alone.
                PlayerPrefs.SetInt("completedmission1task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission1task1;

            }


            //chekar si la tarea 2 de la mision 1 ya la hice
            if (PlayerPrefs.GetInt("completedmission1task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 holds task 2 and follows the same rules as row 0. It reads
                // completedmission1task2 and takes its text from mission1task2.
                missionLabel[1].text = mission1task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Task 2 has its own guard key. Finishing task 1 and task 2 in either order adds
                // exactly 1 each to the counter.
                if (PlayerPrefs.GetInt("completedmission1task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission1task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission1task2;

            }


            //chekar si la tarea 3 de la mision 1 ya la hice
            if (PlayerPrefs.GetInt("completedmission1task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 shows task 3. Once all three rows are drawn, the counter includes any task
                // first seen done during this same call, because the final bar is computed after
                // them.
                missionLabel[2].text = mission1task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission1task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // After this write, later calls for mission 1 take only the visual part of the
                // done branch for task 3. The counter step is skipped from then on.
                PlayerPrefs.SetInt("completedmission1task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission1task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 1";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The division truncates. A counter of 1 gives 135 / 3 = 45, 2 gives 270 / 3 = 90, and
            // 3 gives 405 / 3 = 135, which matches a single finished row's width.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // The quotient goes through a string to int and then to float for the x scale.
            // int.Parse throws an OverflowException once the quotient passes int.MaxValue, which
            // takes a counter above 47,721,858.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 2 ya la hice
            if (PlayerPrefs.GetInt("completedmission2task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // This branch is reached only when completedmission1 is 1 and completedmission2 is
                // 0. Mission 2 then reuses the same three rows, and task 1's open text comes from
                // mission2task1.
                missionLabel[0].text = mission2task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Any nonzero value in completedmission2task1 counts as done, since only an exact
                // 0 picks the open branch. A stored 2 draws the tick just like a 1.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Mission 2 has its own guard keys, separate from mission 1's. Its first task adds
                // to the counter once, even though mission 1's guards are already set.
                if (PlayerPrefs.GetInt("completedmission2task1onlyonce") == 0)
                {
                    // This method never lowers missionindicator. The value added to here is
                    // whatever was last stored, including counts made while mission 1 was shown.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission2task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission2task1;

            }


            //chekar si la tarea 2 de la mision 2 ya la hice
            if (PlayerPrefs.GetInt("completedmission2task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // The rows are shared across missions, so an open row must switch its stars and
                // skip button back on and hide the tick. Otherwise a done state left on row 1 by
                // mission 1 would still show.
                missionLabel[1].text = mission2task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission2task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // Repeating this write on every refresh is harmless. Only the read above decides
                // whether mission 2's second task adds to the counter.
                PlayerPrefs.SetInt("completedmission2task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission2task2;

            }


            //chekar si la tarea 3 de la mision 2 ya la hice
            if (PlayerPrefs.GetInt("completedmission2task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 takes mission2task3 as its text, replacing the mission 1 wording that the
                // same label held before this branch was chosen.
                missionLabel[2].text = mission2task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission2task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission2task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission2task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 2";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // With a stored counter of 2, the product is 270 and the quotient 90, two thirds of
            // the 135 full width.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // Only x changes. Y and z stay 1, so the bar stretches sideways from its transform's
            // origin.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 3 ya la hice
            if (PlayerPrefs.GetInt("completedmission3task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // This branch is chosen when missions 1 and 2 both read 1 and completedmission3 is
                // still 0. With mission 2 at 0 instead, the earlier branch would have run.
                missionLabel[0].text = mission3task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // On an open row, the skip button sits beside an empty bar. The done branch hides
                // it, so a finished row never offers a skip.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // missionStars and missionCorrect entries are switched through their gameObject,
                // while missionSkipBtn entries are switched directly. So the skip array holds
                // GameObjects, not components.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task1onlyonce") == 0)
                {
                    // The guard is read before the write two steps below. On the first call that
                    // finds mission 3's first task done, it reads 0 and the counter gains 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The increment works on the stored value and not on a cached field. Two calls in
                // the same frame therefore still add only once, because the guard is saved before
                // the second call reads it.
                PlayerPrefs.SetInt("completedmission3task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission3task1;

            }


            //chekar si la tarea 2 de la mision 3 ya la hice
            if (PlayerPrefs.GetInt("completedmission3task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 shows mission3task2. The row index, not the task number, selects which
                // bar, label, stars, tick and button change.
                missionLabel[1].text = mission3task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task2onlyonce") == 0)
                {
                    // Each mission keeps one counter for all its tasks, but the guard key names
                    // the mission and task. A done mission 3 task can never be mistaken for its
                    // mission 2 counterpart.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission3task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission3task2;

            }


            //chekar si la tarea 3 de la mision 3 ya la hice
            if (PlayerPrefs.GetInt("completedmission3task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 in its open state. This is also the look a mission's last row keeps until
                // its task flag turns nonzero in PlayerPrefs.
                missionLabel[2].text = mission3task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission3task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission3task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 3";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // BigInteger keeps the multiply from overflowing an int. The result must still fit an
            // int on the next line, or int.Parse will throw.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // The float comes from a parsed int, so the width is always a whole number, never
            // something like 45.5.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 4 ya la hice
            if (PlayerPrefs.GetInt("completedmission4task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 4 is drawn once missions 1 to 3 all read 1 and completedmission4 reads
                // 0. The task 1 text is written here so row 0 never keeps mission 3's wording.
                missionLabel[0].text = mission4task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Showing the skip button here resets a row that a previous call left hidden.
                // Every state toggle is set explicitly, never assumed from the last draw.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // For a finished task the stars are turned off first, then the tick on and the
                // skip off. The order does not matter, as long as all three are set on every call.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The completedmission4task1onlyonce guard must be 0 for the counter to move. Any
                // nonzero stored value, not only 1, skips the increment.
                if (PlayerPrefs.GetInt("completedmission4task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1 whether or not the counter moved. A call that only
                // redraws leaves both keys unchanged in value.
                PlayerPrefs.SetInt("completedmission4task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission4task1;

            }


            //chekar si la tarea 2 de la mision 4 ya la hice
            if (PlayerPrefs.GetInt("completedmission4task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Open task 2 on row 1. Its label reads mission4task2 in both branches, so the
                // text never depends on progress.
                missionLabel[1].text = mission4task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Task 2 of mission 4 is counted through its own onlyonce key. Finishing it after
                // task 1 brings the counter up by one more.
                if (PlayerPrefs.GetInt("completedmission4task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission4task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission4task2;

            }


            //chekar si la tarea 3 de la mision 4 ya la hice
            if (PlayerPrefs.GetInt("completedmission4task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 now describes mission4task3. Its bar stays at zero width until
                // completedmission4task3 is set by code that this method does not include.
                missionLabel[2].text = mission4task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission4task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission4task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission4task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 4";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A counter of 0 gives 0 × 135 / 3 = 0, a zero-width fourth bar, the same as an open
            // row's bar.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // localScale is relative to the parent, so 135 here means 135 times the bar's unscaled
            // width, not 135 screen pixels.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 5 ya la hice
            if (PlayerPrefs.GetInt("completedmission5task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // This branch needs missions 1 to 4 at 1 and completedmission5 at 0. If, say,
                // completedmission3 read 0, the mission 3 branch would have run and this one would
                // be skipped.
                missionLabel[0].text = mission5task1;
                // The same star objects served mission 4. Turning them back on here undoes a tick
                // state left on row 0 by the previous mission.
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Reached when completedmission5task1 is anything but 0. The row switches to its
                // finished look before the counter logic runs.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // A first sight of mission 5's task 1 as done adds to the counter. Every later
                // sight only redraws.
                if (PlayerPrefs.GetInt("completedmission5task1onlyonce") == 0)
                {
                    // The new count is stored at once, so the final bar at the end of this branch
                    // already sees it.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission5task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission5task1;

            }


            //chekar si la tarea 2 de la mision 5 ya la hice
            if (PlayerPrefs.GetInt("completedmission5task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 is reset to the open look for mission 5's second task. Skip on, tick off,
                // bar empty.
                missionLabel[1].text = mission5task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission5task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard write follows the increment inside the same block. If the app stops
                // between the two writes, the next call could count the task again, because the
                // guard would still read 0.
                PlayerPrefs.SetInt("completedmission5task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission5task2;

            }


            //chekar si la tarea 3 de la mision 5 ya la hice
            if (PlayerPrefs.GetInt("completedmission5task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Task 3 of mission 5 open on row 2. The label line is the only per-mission part;
                // the toggles are the same for every mission.
                missionLabel[2].text = mission5task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission5task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission5task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission5task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 5";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A stored 5 gives 675 / 3 = 225, wider than a single full row. Nothing here clamps
            // the width.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 6 ya la hice
            if (PlayerPrefs.GetInt("completedmission6task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 6 appears once missions 1 to 5 read 1 and completedmission6 reads 0. Its
                // three task flags then decide the three rows.
                missionLabel[0].text = mission6task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip is offered only while completedmission6task1 reads 0. The done branch below
                // removes it again.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // The bar was set to 135 on x just before this, marking row 0 full for mission 6's
                // first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The counter is guarded per task, so the number of increments mission 6 can cause
                // is at most three, one per task.
                if (PlayerPrefs.GetInt("completedmission6task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // Once stored, this guard also survives into later sessions through PlayerPrefs.
                // The task is not counted again after a restart.
                PlayerPrefs.SetInt("completedmission6task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission6task1;

            }


            //chekar si la tarea 2 de la mision 6 ya la hice
            if (PlayerPrefs.GetInt("completedmission6task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 for task 2 of mission 6. It is drawn from completedmission6task2 and the
                // mission6task2 text.
                missionLabel[1].text = mission6task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The read of the task 2 guard comes before its write two lines down. That order
                // is what lets the first sighting count.
                if (PlayerPrefs.GetInt("completedmission6task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission6task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission6task2;

            }


            //chekar si la tarea 3 de la mision 6 ya la hice
            if (PlayerPrefs.GetInt("completedmission6task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 text for mission 6. Like every label line in this method, it assigns a
                // string field to the label's text property.
                missionLabel[2].text = mission6task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission6task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission6task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission6task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 6";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // For a counter of 6 the product is 810 and the quotient 270, twice the width of one
            // finished row.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 7 ya la hice
            if (PlayerPrefs.GetInt("completedmission7task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Drawn only while missions 1 to 6 read 1 and completedmission7 reads 0. Otherwise
                // a lower-numbered branch runs, or none.
                missionLabel[0].text = mission7task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button on row 0 follows the open state of completedmission7task1. It is
                // shown only while that flag reads exactly 0.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // A finished first task hides its stars. The tick object shown next marks the row
                // as complete.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Mission 7's first task can add to the counter once at most. Its guard key
                // carries the mission number, so it is distinct from earlier guards.
                if (PlayerPrefs.GetInt("completedmission7task1onlyonce") == 0)
                {
                    // The increment reads the counter again instead of reusing an earlier value.
                    // Each task's step builds on the one before it in the same call.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission7task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission7task1;

            }


            //chekar si la tarea 2 de la mision 7 ya la hice
            if (PlayerPrefs.GetInt("completedmission7task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 shows mission 7's second task text and the open toggles, since
                // completedmission7task2 reads 0 here.
                missionLabel[1].text = mission7task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission7task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // A repeat call writes 1 over 1. The only effect of this line is on the first call
                // that sees the task done.
                PlayerPrefs.SetInt("completedmission7task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission7task2;

            }


            //chekar si la tarea 3 de la mision 7 ya la hice
            if (PlayerPrefs.GetInt("completedmission7task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 7. All three open rows would leave the counter unchanged
                // in this call.
                missionLabel[2].text = mission7task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission7task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission7task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission7task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 7";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // If all three tasks of mission 7 are counted from a counter of 0, the sum is 3 and
            // the fourth bar is 405 / 3 = 135.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 8 ya la hice
            if (PlayerPrefs.GetInt("completedmission8task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 8 is drawn once missions 1 to 7 read 1 and completedmission8 reads 0.
                // Every earlier flag is tested again here, because earlier branches fail for any
                // nonzero value, not only 1.
                missionLabel[0].text = mission8task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip for row 0 is visible because mission 8's first task is still open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars are off for a finished first task. The same star object comes back on if a
                // later mission's task 1 is open.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard key for this task is completedmission8task1onlyonce. It must read 0
                // for the counter below to increase.
                if (PlayerPrefs.GetInt("completedmission8task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // This marks mission 8's first task as counted, so the counter step is skipped on
                // every later call.
                PlayerPrefs.SetInt("completedmission8task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission8task1;

            }


            //chekar si la tarea 2 de la mision 8 ya la hice
            if (PlayerPrefs.GetInt("completedmission8task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Open row 1 for mission 8's second task. Its bar was zeroed just before this
                // line.
                missionLabel[1].text = mission8task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The counter step for mission 8's second task is gated by its own guard.
                // Completing task 1 first does not affect it.
                if (PlayerPrefs.GetInt("completedmission8task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission8task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission8task2;

            }


            //chekar si la tarea 3 de la mision 8 ya la hice
            if (PlayerPrefs.GetInt("completedmission8task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 for mission 8's third task in its open state. The label is set before the
                // toggles, as in every open branch.
                missionLabel[2].text = mission8task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission8task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission8task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission8task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 8";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The divide by 3 is BigInteger division, which truncates toward zero. A stored -1
            // would give -135 / 3 = -45, a negative x scale.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 9 ya la hice
            if (PlayerPrefs.GetInt("completedmission9task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // This branch runs when missions 1 to 8 are all 1 and mission 9 reads 0. The
                // mission 9 texts then replace mission 8's on all three rows.
                missionLabel[0].text = mission9task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // The skip button is re-shown for open task 1, covering the case where row 0 was
                // left done by mission 8.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // The finished look for mission 9's task 1: the bar has just been stretched, and
                // the stars now go.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard is checked before anything is written. On a first sighting,
                // completedmission9task1onlyonce reads 0.
                if (PlayerPrefs.GetInt("completedmission9task1onlyonce") == 0)
                {
                    // A first sighting adds 1 to the shared counter. Nothing in this method takes
                    // the count back if the task flag later returns to 0.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission9task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission9task1;

            }


            //chekar si la tarea 2 de la mision 9 ya la hice
            if (PlayerPrefs.GetInt("completedmission9task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = mission9task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                // Open row 1 keeps its skip button visible while completedmission9task2 reads 0.
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Task 2's guard prevents a second count for mission 9's second task on later
                // refreshes of the panel.
                if (PlayerPrefs.GetInt("completedmission9task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission9task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission9task2;

            }


            //chekar si la tarea 3 de la mision 9 ya la hice
            if (PlayerPrefs.GetInt("completedmission9task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 shows mission9task3. The flag test above chose the open branch because it
                // read exactly 0.
                missionLabel[2].text = mission9task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission9task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission9task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission9task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 9";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The product is divided by 3, the number of task rows per mission. For a count of 1
            // that gives 45, one third of the 135 full width.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 10 ya la hice
            if (PlayerPrefs.GetInt("completedmission10task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 10 takes the panel once missions 1 to 9 are 1 and completedmission10 is
                // 0. The test lists all ten flags.
                missionLabel[0].text = mission10task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Open look for row 0 of mission 10. The skip button appears alongside the stars.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Done branch for mission 10's first task. The stars hide, and the tick and skip
                // toggles follow.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Read guard before write: the order lets mission 10's task 1 reach the increment
                // exactly once.
                if (PlayerPrefs.GetInt("completedmission10task1onlyonce") == 0)
                {
                    // The counter is stored in PlayerPrefs, not in a field, so it keeps its value
                    // between sessions as well as between calls.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission10task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission10task1;

            }


            //chekar si la tarea 2 de la mision 10 ya la hice
            if (PlayerPrefs.GetInt("completedmission10task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 text is mission10task2, written before any toggles in the open branch.
                missionLabel[1].text = mission10task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Separate guard for task 2 of mission 10, so its first sighting as done is
                // counted independently of task 1.
                if (PlayerPrefs.GetInt("completedmission10task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission10task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission10task2;

            }


            //chekar si la tarea 3 de la mision 10 ya la hice
            if (PlayerPrefs.GetInt("completedmission10task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Open row 2 for mission 10's third task. Bar empty, stars on, tick off, skip on.
                missionLabel[2].text = mission10task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission10task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission10task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission10task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 10";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Example: a stored 2 gives 270 in the unnumbered product above and 90 here. Row 3's
            // bar then shows two thirds.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // The string round trip turns the BigInteger quotient into an int, which the float
            // cast then widens for Vector3.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 11 ya la hice
            if (PlayerPrefs.GetInt("completedmission11task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 11 shows when missions 1 to 10 read 1 and its own flag reads 0. A
                // missing completedmission11 key counts as 0.
                missionLabel[0].text = mission11task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible while the first task of mission 11 is open. The done branch hides
                // it again.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Finished task 1 of mission 11: stars off. The bar has already been set to the
                // full 135.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The counter moves only when completedmission11task1onlyonce reads 0. Here that
                // is the first call to see the task done.
                if (PlayerPrefs.GetInt("completedmission11task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // This guard is set whether or not the increment ran, so the key is always 1 after
                // the done branch.
                PlayerPrefs.SetInt("completedmission11task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission11task1;

            }


            //chekar si la tarea 2 de la mision 11 ya la hice
            if (PlayerPrefs.GetInt("completedmission11task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 with mission11task2, the open look, and a zero-width bar.
                missionLabel[1].text = mission11task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Mission 11's second task guard gates the increment just below.
                if (PlayerPrefs.GetInt("completedmission11task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission11task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission11task2;

            }


            //chekar si la tarea 3 de la mision 11 ya la hice
            if (PlayerPrefs.GetInt("completedmission11task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 11's third task. The label gets mission11task3.
                missionLabel[2].text = mission11task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission11task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission11task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission11task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 11";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 3 gives 405 / 3 = 135, equal to a finished row's bar. A count of 4 would
            // give 180.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 12 ya la hice
            if (PlayerPrefs.GetInt("completedmission12task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 12 is drawn when missions 1 to 11 read 1 and completedmission12 reads 0.
                missionLabel[0].text = mission12task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Open row 0 keeps its skip button for mission 12's first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Mission 12's first task is done: the stars are hidden and the tick is shown
                // next.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // If this guard already reads 1, the counter is left alone and only the visuals
                // are refreshed.
                if (PlayerPrefs.GetInt("completedmission12task1onlyonce") == 0)
                {
                    // Mission 12's first task adds its single unit to the counter here.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission12task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission12task1;

            }


            //chekar si la tarea 2 de la mision 12 ya la hice
            if (PlayerPrefs.GetInt("completedmission12task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 12's second task, text mission12task2.
                missionLabel[1].text = mission12task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The increment for mission 12's task 2 depends only on its own onlyonce key, not
                // on task 1's.
                if (PlayerPrefs.GetInt("completedmission12task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission12task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission12task2;

            }


            //chekar si la tarea 3 de la mision 12 ya la hice
            if (PlayerPrefs.GetInt("completedmission12task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 for mission 12's third task, still open since its flag reads 0.
                missionLabel[2].text = mission12task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission12task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission12task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission12task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 12";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The BigInteger product is divided by 3, truncating. A count of 5 leads to 225.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 13 ya la hice
            if (PlayerPrefs.GetInt("completedmission13task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 13 shows once missions 1 to 12 read 1 and completedmission13 reads 0.
                missionLabel[0].text = mission13task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for open task 1 of mission 13.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Finished row 0 for mission 13 hides its stars.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard is read before the write below, so the first done sighting counts.
                if (PlayerPrefs.GetInt("completedmission13task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1 and never cleared by this method.
                PlayerPrefs.SetInt("completedmission13task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission13task1;

            }


            //chekar si la tarea 2 de la mision 13 ya la hice
            if (PlayerPrefs.GetInt("completedmission13task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 text for mission 13's second task in the open branch.
                missionLabel[1].text = mission13task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Only a 0 in completedmission13task2onlyonce lets this task add to the counter.
                if (PlayerPrefs.GetInt("completedmission13task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission13task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission13task2;

            }


            //chekar si la tarea 3 de la mision 13 ya la hice
            if (PlayerPrefs.GetInt("completedmission13task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Mission 13's third task, row 2, open look.
                missionLabel[2].text = mission13task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission13task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission13task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission13task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 13";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 0 gives a zero-width fourth bar. Each counted task adds 45 to the width.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 14 ya la hice
            if (PlayerPrefs.GetInt("completedmission14task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 14 is reached with missions 1 to 13 at 1 and completedmission14 at 0.
                missionLabel[0].text = mission14task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Open task 1 of mission 14 shows the skip button.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars hidden for mission 14's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard check for mission 14's task 1. A first sighting counts, later ones
                // only redraw.
                if (PlayerPrefs.GetInt("completedmission14task1onlyonce") == 0)
                {
                    // One unit is added for the task. Three tasks can add three in total.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission14task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission14task1;

            }


            //chekar si la tarea 2 de la mision 14 ya la hice
            if (PlayerPrefs.GetInt("completedmission14task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 14's second task.
                missionLabel[1].text = mission14task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // A separate guard for task 2 keeps it from being counted twice.
                if (PlayerPrefs.GetInt("completedmission14task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission14task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission14task2;

            }


            //chekar si la tarea 3 de la mision 14 ya la hice
            if (PlayerPrefs.GetInt("completedmission14task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 with mission14task3 text, open.
                missionLabel[2].text = mission14task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission14task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission14task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission14task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 14";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Worked example: a stored 3 makes 405, and dividing by 3 gives 135.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // The x scale is set from a whole number. Y and z are held at 1.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 15 ya la hice
            if (PlayerPrefs.GetInt("completedmission15task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 15 is drawn when missions 1 to 14 read 1 and completedmission15 reads 0.
                missionLabel[0].text = mission15task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 15's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Finished first task of mission 15: stars hidden, tick next.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The increment below runs only if this guard reads 0.
                if (PlayerPrefs.GetInt("completedmission15task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is written as 1 each time this done branch runs.
                PlayerPrefs.SetInt("completedmission15task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission15task1;

            }


            //chekar si la tarea 2 de la mision 15 ya la hice
            if (PlayerPrefs.GetInt("completedmission15task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 15's second task.
                missionLabel[1].text = mission15task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Task 2's own guard, read before its write.
                if (PlayerPrefs.GetInt("completedmission15task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission15task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission15task2;

            }


            //chekar si la tarea 3 de la mision 15 ya la hice
            if (PlayerPrefs.GetInt("completedmission15task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 15's third task.
                missionLabel[2].text = mission15task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission15task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission15task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission15task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 15";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The quotient truncates toward zero. For any non-negative count, the width is 45
            // times the count.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 16 ya la hice
            if (PlayerPrefs.GetInt("completedmission16task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 16 appears once missions 1 to 15 are 1 and completedmission16 is 0.
                missionLabel[0].text = mission16task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown while mission 16's first task is open.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 16: stars off.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard for mission 16's first task gates the counter step.
                if (PlayerPrefs.GetInt("completedmission16task1onlyonce") == 0)
                {
                    // The counter rises by one for this task's first done sighting.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission16task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission16task1;

            }


            //chekar si la tarea 2 de la mision 16 ya la hice
            if (PlayerPrefs.GetInt("completedmission16task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open text for mission 16's second task.
                missionLabel[1].text = mission16task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Independent guard for mission 16's second task.
                if (PlayerPrefs.GetInt("completedmission16task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission16task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission16task2;

            }


            //chekar si la tarea 3 de la mision 16 ya la hice
            if (PlayerPrefs.GetInt("completedmission16task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 16's third task.
                missionLabel[2].text = mission16task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission16task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission16task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission16task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 16";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // As in every branch, the divisor is 3, so 45 width units are added per counted task.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 17 ya la hice
            if (PlayerPrefs.GetInt("completedmission17task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 17 takes the panel when missions 1 to 16 read 1 and its own flag reads
                // 0.
                missionLabel[0].text = mission17task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 17's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Done state for mission 17's first task: stars off.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Reading this guard before its write allows exactly one count.
                if (PlayerPrefs.GetInt("completedmission17task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored so later refreshes skip the increment.
                PlayerPrefs.SetInt("completedmission17task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission17task1;

            }


            //chekar si la tarea 2 de la mision 17 ya la hice
            if (PlayerPrefs.GetInt("completedmission17task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 17's second task.
                missionLabel[1].text = mission17task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Mission 17's task 2 has its own onlyonce check.
                if (PlayerPrefs.GetInt("completedmission17task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission17task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission17task2;

            }


            //chekar si la tarea 3 de la mision 17 ya la hice
            if (PlayerPrefs.GetInt("completedmission17task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 17's third task.
                missionLabel[2].text = mission17task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission17task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission17task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission17task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 17";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 1 gives 45 here, so one counted task fills a third of the bar.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 18 ya la hice
            if (PlayerPrefs.GetInt("completedmission18task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 18 shows when missions 1 to 17 read 1 and completedmission18 reads 0.
                missionLabel[0].text = mission18task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 18's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars hidden once mission 18's first task is done.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 18's first task.
                if (PlayerPrefs.GetInt("completedmission18task1onlyonce") == 0)
                {
                    // One unit is added on the first done sighting of this task.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission18task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission18task1;

            }


            //chekar si la tarea 2 de la mision 18 ya la hice
            if (PlayerPrefs.GetInt("completedmission18task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 18's second task.
                missionLabel[1].text = mission18task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for task 2 of mission 18 is checked before its write.
                if (PlayerPrefs.GetInt("completedmission18task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission18task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission18task2;

            }


            //chekar si la tarea 3 de la mision 18 ya la hice
            if (PlayerPrefs.GetInt("completedmission18task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 18's third task.
                missionLabel[2].text = mission18task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission18task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission18task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission18task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 18";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 2 makes 90, two thirds of a full row.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 19 ya la hice
            if (PlayerPrefs.GetInt("completedmission19task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 19 is reached when missions 1 to 18 are 1 and completedmission19 is 0.
                missionLabel[0].text = mission19task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 19's open task 1.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 19's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // Only a 0 here lets mission 19's first task raise the counter.
                if (PlayerPrefs.GetInt("completedmission19task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is set to 1 after the possible increment.
                PlayerPrefs.SetInt("completedmission19task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission19task1;

            }


            //chekar si la tarea 2 de la mision 19 ya la hice
            if (PlayerPrefs.GetInt("completedmission19task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 19's second task.
                missionLabel[1].text = mission19task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // Task 2 of mission 19 is guarded separately.
                if (PlayerPrefs.GetInt("completedmission19task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission19task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission19task2;

            }


            //chekar si la tarea 3 de la mision 19 ya la hice
            if (PlayerPrefs.GetInt("completedmission19task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 19's third task.
                missionLabel[2].text = mission19task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission19task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission19task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission19task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 19";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The same 135 × count / 3 rule as in the other branches, evaluated after this
            // mission's three rows.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 20 ya la hice
            if (PlayerPrefs.GetInt("completedmission20task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 20 is drawn once missions 1 to 19 read 1 and completedmission20 reads 0.
                missionLabel[0].text = mission20task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 20's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Done row 0 for mission 20: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // This guard check allows mission 20's first task one count.
                if (PlayerPrefs.GetInt("completedmission20task1onlyonce") == 0)
                {
                    // The first done sighting of this task adds 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission20task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission20task1;

            }


            //chekar si la tarea 2 de la mision 20 ya la hice
            if (PlayerPrefs.GetInt("completedmission20task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 20's second task.
                missionLabel[1].text = mission20task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for task 2 of mission 20.
                if (PlayerPrefs.GetInt("completedmission20task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission20task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission20task2;

            }


            //chekar si la tarea 3 de la mision 20 ya la hice
            if (PlayerPrefs.GetInt("completedmission20task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 20's third task.
                missionLabel[2].text = mission20task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission20task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission20task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission20task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 20";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 3 gives 135 here.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 21 ya la hice
            if (PlayerPrefs.GetInt("completedmission21task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 21 shows when missions 1 to 20 read 1 and its own flag reads 0.
                missionLabel[0].text = mission21task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 21's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off on row 0 for mission 21's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The increment for mission 21's first task depends on this guard reading 0.
                if (PlayerPrefs.GetInt("completedmission21task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1 on every done call.
                PlayerPrefs.SetInt("completedmission21task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission21task1;

            }


            //chekar si la tarea 2 de la mision 21 ya la hice
            if (PlayerPrefs.GetInt("completedmission21task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 21's second task.
                missionLabel[1].text = mission21task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // A separate guard for mission 21's second task.
                if (PlayerPrefs.GetInt("completedmission21task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission21task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission21task2;

            }


            //chekar si la tarea 3 de la mision 21 ya la hice
            if (PlayerPrefs.GetInt("completedmission21task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 21's third task.
                missionLabel[2].text = mission21task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission21task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission21task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission21task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 21";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Integer division by 3: a count of 4 gives 540 / 3 = 180.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 22 ya la hice
            if (PlayerPrefs.GetInt("completedmission22task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 22 is reached when missions 1 to 21 read 1 and completedmission22 reads
                // 0.
                missionLabel[0].text = mission22task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 22's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 22: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 22's first task.
                if (PlayerPrefs.GetInt("completedmission22task1onlyonce") == 0)
                {
                    // One unit is added for the first done sighting.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission22task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission22task1;

            }


            //chekar si la tarea 2 de la mision 22 ya la hice
            if (PlayerPrefs.GetInt("completedmission22task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 22's second task.
                missionLabel[1].text = mission22task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 22's second task, read before its write.
                if (PlayerPrefs.GetInt("completedmission22task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission22task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission22task2;

            }


            //chekar si la tarea 3 de la mision 22 ya la hice
            if (PlayerPrefs.GetInt("completedmission22task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 22's third task.
                missionLabel[2].text = mission22task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission22task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission22task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission22task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 22";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // The quotient keeps the 45-per-count scale.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 23 ya la hice
            if (PlayerPrefs.GetInt("completedmission23task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 23 is drawn when missions 1 to 22 read 1 and its own flag reads 0.
                missionLabel[0].text = mission23task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 23's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off when mission 23's first task is done.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard gate for mission 23's first task.
                if (PlayerPrefs.GetInt("completedmission23task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is set to 1 whatever the branch above did.
                PlayerPrefs.SetInt("completedmission23task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission23task1;

            }


            //chekar si la tarea 2 de la mision 23 ya la hice
            if (PlayerPrefs.GetInt("completedmission23task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 23's second task.
                missionLabel[1].text = mission23task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 23's second task.
                if (PlayerPrefs.GetInt("completedmission23task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission23task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission23task2;

            }


            //chekar si la tarea 3 de la mision 23 ya la hice
            if (PlayerPrefs.GetInt("completedmission23task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 23's third task.
                missionLabel[2].text = mission23task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission23task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission23task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission23task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 23";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 0 makes the fourth bar zero-width here.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 24 ya la hice
            if (PlayerPrefs.GetInt("completedmission24task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 24 shows when missions 1 to 23 read 1 and completedmission24 reads 0.
                missionLabel[0].text = mission24task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 24's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 24: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 24's first task.
                if (PlayerPrefs.GetInt("completedmission24task1onlyonce") == 0)
                {
                    // The first done sighting of this task adds 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission24task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission24task1;

            }


            //chekar si la tarea 2 de la mision 24 ya la hice
            if (PlayerPrefs.GetInt("completedmission24task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 24's second task.
                missionLabel[1].text = mission24task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 24's second task.
                if (PlayerPrefs.GetInt("completedmission24task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission24task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission24task2;

            }


            //chekar si la tarea 3 de la mision 24 ya la hice
            if (PlayerPrefs.GetInt("completedmission24task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 24's third task.
                missionLabel[2].text = mission24task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission24task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission24task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission24task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 24";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 1 leads to a width of 45.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 25 ya la hice
            if (PlayerPrefs.GetInt("completedmission25task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 25 is drawn once missions 1 to 24 read 1 and its flag reads 0.
                missionLabel[0].text = mission25task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 25's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 25's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard check for mission 25's first task.
                if (PlayerPrefs.GetInt("completedmission25task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1 after the check.
                PlayerPrefs.SetInt("completedmission25task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission25task1;

            }


            //chekar si la tarea 2 de la mision 25 ya la hice
            if (PlayerPrefs.GetInt("completedmission25task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 25's second task.
                missionLabel[1].text = mission25task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 25's second task.
                if (PlayerPrefs.GetInt("completedmission25task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission25task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission25task2;

            }


            //chekar si la tarea 3 de la mision 25 ya la hice
            if (PlayerPrefs.GetInt("completedmission25task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 25's third task.
                missionLabel[2].text = mission25task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission25task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission25task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission25task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 25";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 2 gives a width of 90.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 26 ya la hice
            if (PlayerPrefs.GetInt("completedmission26task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 26 is reached when missions 1 to 25 read 1 and completedmission26 reads
                // 0.
                missionLabel[0].text = mission26task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 26's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 26: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 26's first task.
                if (PlayerPrefs.GetInt("completedmission26task1onlyonce") == 0)
                {
                    // One unit is added for this task's first done sighting.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission26task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission26task1;

            }


            //chekar si la tarea 2 de la mision 26 ya la hice
            if (PlayerPrefs.GetInt("completedmission26task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 26's second task.
                missionLabel[1].text = mission26task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 26's second task.
                if (PlayerPrefs.GetInt("completedmission26task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission26task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission26task2;

            }


            //chekar si la tarea 3 de la mision 26 ya la hice
            if (PlayerPrefs.GetInt("completedmission26task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 26's third task.
                missionLabel[2].text = mission26task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission26task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission26task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission26task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 26";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 3 gives a full 135 here.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 27 ya la hice
            if (PlayerPrefs.GetInt("completedmission27task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 27 shows when missions 1 to 26 read 1 and its flag reads 0.
                missionLabel[0].text = mission27task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 27's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 27's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard gate for mission 27's first task.
                if (PlayerPrefs.GetInt("completedmission27task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is set to 1 on each done call.
                PlayerPrefs.SetInt("completedmission27task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission27task1;

            }


            //chekar si la tarea 2 de la mision 27 ya la hice
            if (PlayerPrefs.GetInt("completedmission27task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 27's second task.
                missionLabel[1].text = mission27task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 27's second task.
                if (PlayerPrefs.GetInt("completedmission27task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission27task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission27task2;

            }


            //chekar si la tarea 3 de la mision 27 ya la hice
            if (PlayerPrefs.GetInt("completedmission27task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 27's third task.
                missionLabel[2].text = mission27task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission27task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission27task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission27task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 27";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Truncating division by 3; each counted task adds 45.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 28 ya la hice
            if (PlayerPrefs.GetInt("completedmission28task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 28 is drawn when missions 1 to 27 read 1 and completedmission28 reads 0.
                missionLabel[0].text = mission28task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 28's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 28: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 28's first task.
                if (PlayerPrefs.GetInt("completedmission28task1onlyonce") == 0)
                {
                    // The first done sighting adds 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission28task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission28task1;

            }


            //chekar si la tarea 2 de la mision 28 ya la hice
            if (PlayerPrefs.GetInt("completedmission28task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 28's second task.
                missionLabel[1].text = mission28task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 28's second task.
                if (PlayerPrefs.GetInt("completedmission28task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission28task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission28task2;

            }


            //chekar si la tarea 3 de la mision 28 ya la hice
            if (PlayerPrefs.GetInt("completedmission28task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 28's third task.
                missionLabel[2].text = mission28task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission28task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission28task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission28task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 28";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 4 here gives 180.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 29 ya la hice
            if (PlayerPrefs.GetInt("completedmission29task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 29 shows once missions 1 to 28 read 1 and its flag reads 0.
                missionLabel[0].text = mission29task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 29's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 29's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard check for mission 29's first task.
                if (PlayerPrefs.GetInt("completedmission29task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1.
                PlayerPrefs.SetInt("completedmission29task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission29task1;

            }


            //chekar si la tarea 2 de la mision 29 ya la hice
            if (PlayerPrefs.GetInt("completedmission29task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 29's second task.
                missionLabel[1].text = mission29task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 29's second task.
                if (PlayerPrefs.GetInt("completedmission29task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission29task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission29task2;

            }


            //chekar si la tarea 3 de la mision 29 ya la hice
            if (PlayerPrefs.GetInt("completedmission29task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 29's third task.
                missionLabel[2].text = mission29task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission29task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission29task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission29task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 29";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 0 gives width 0.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 30 ya la hice
            if (PlayerPrefs.GetInt("completedmission30task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 30 is reached when missions 1 to 29 read 1 and completedmission30 reads
                // 0.
                missionLabel[0].text = mission30task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 30's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 30: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 30's first task.
                if (PlayerPrefs.GetInt("completedmission30task1onlyonce") == 0)
                {
                    // One unit is added for this task.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission30task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission30task1;

            }


            //chekar si la tarea 2 de la mision 30 ya la hice
            if (PlayerPrefs.GetInt("completedmission30task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 30's second task.
                missionLabel[1].text = mission30task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 30's second task.
                if (PlayerPrefs.GetInt("completedmission30task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission30task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission30task2;

            }


            //chekar si la tarea 3 de la mision 30 ya la hice
            if (PlayerPrefs.GetInt("completedmission30task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 30's third task.
                missionLabel[2].text = mission30task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission30task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission30task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission30task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 30";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 1 gives 45.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 31 ya la hice
            if (PlayerPrefs.GetInt("completedmission31task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 31 is drawn when missions 1 to 30 read 1 and its flag reads 0.
                missionLabel[0].text = mission31task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 31's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 31's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard gate for mission 31's first task.
                if (PlayerPrefs.GetInt("completedmission31task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is set to 1.
                PlayerPrefs.SetInt("completedmission31task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission31task1;

            }


            //chekar si la tarea 2 de la mision 31 ya la hice
            if (PlayerPrefs.GetInt("completedmission31task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 31's second task.
                missionLabel[1].text = mission31task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 31's second task.
                if (PlayerPrefs.GetInt("completedmission31task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission31task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission31task2;

            }


            //chekar si la tarea 3 de la mision 31 ya la hice
            if (PlayerPrefs.GetInt("completedmission31task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 31's third task.
                missionLabel[2].text = mission31task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission31task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission31task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission31task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 31";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 2 gives 90.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 32 ya la hice
            if (PlayerPrefs.GetInt("completedmission32task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 32 shows when missions 1 to 31 read 1 and completedmission32 reads 0.
                missionLabel[0].text = mission32task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 32's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 32: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 32's first task.
                if (PlayerPrefs.GetInt("completedmission32task1onlyonce") == 0)
                {
                    // The first done sighting adds 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission32task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission32task1;

            }


            //chekar si la tarea 2 de la mision 32 ya la hice
            if (PlayerPrefs.GetInt("completedmission32task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 32's second task.
                missionLabel[1].text = mission32task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 32's second task.
                if (PlayerPrefs.GetInt("completedmission32task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission32task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission32task2;

            }


            //chekar si la tarea 3 de la mision 32 ya la hice
            if (PlayerPrefs.GetInt("completedmission32task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 32's third task.
                missionLabel[2].text = mission32task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission32task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission32task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission32task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 32";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 3 gives 135.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 33 ya la hice
            if (PlayerPrefs.GetInt("completedmission33task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 33 is drawn once missions 1 to 32 read 1 and its flag reads 0.
                missionLabel[0].text = mission33task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 33's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 33's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard check for mission 33's first task.
                if (PlayerPrefs.GetInt("completedmission33task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1.
                PlayerPrefs.SetInt("completedmission33task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission33task1;

            }


            //chekar si la tarea 2 de la mision 33 ya la hice
            if (PlayerPrefs.GetInt("completedmission33task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 33's second task.
                missionLabel[1].text = mission33task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 33's second task.
                if (PlayerPrefs.GetInt("completedmission33task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission33task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission33task2;

            }


            //chekar si la tarea 3 de la mision 33 ya la hice
            if (PlayerPrefs.GetInt("completedmission33task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 33's third task.
                missionLabel[2].text = mission33task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission33task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission33task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission33task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 33";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // Truncating division gives 45 per counted task.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 34 ya la hice
            if (PlayerPrefs.GetInt("completedmission34task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 34 is reached when missions 1 to 33 read 1 and completedmission34 reads
                // 0.
                missionLabel[0].text = mission34task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 34's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 34: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 34's first task.
                if (PlayerPrefs.GetInt("completedmission34task1onlyonce") == 0)
                {
                    // One unit is added for this task.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission34task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission34task1;

            }


            //chekar si la tarea 2 de la mision 34 ya la hice
            if (PlayerPrefs.GetInt("completedmission34task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 34's second task.
                missionLabel[1].text = mission34task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 34's second task.
                if (PlayerPrefs.GetInt("completedmission34task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission34task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission34task2;

            }


            //chekar si la tarea 3 de la mision 34 ya la hice
            if (PlayerPrefs.GetInt("completedmission34task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 34's third task.
                missionLabel[2].text = mission34task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission34task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission34task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission34task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 34";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 5 gives 225.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 35 ya la hice
            if (PlayerPrefs.GetInt("completedmission35task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 35 shows when missions 1 to 34 read 1 and its flag reads 0.
                missionLabel[0].text = mission35task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip visible for mission 35's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 35's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard gate for mission 35's first task.
                if (PlayerPrefs.GetInt("completedmission35task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is set to 1.
                PlayerPrefs.SetInt("completedmission35task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission35task1;

            }


            //chekar si la tarea 2 de la mision 35 ya la hice
            if (PlayerPrefs.GetInt("completedmission35task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 35's second task.
                missionLabel[1].text = mission35task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 35's second task.
                if (PlayerPrefs.GetInt("completedmission35task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission35task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission35task2;

            }


            //chekar si la tarea 3 de la mision 35 ya la hice
            if (PlayerPrefs.GetInt("completedmission35task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 35's third task.
                missionLabel[2].text = mission35task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission35task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission35task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission35task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 35";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 6 gives 270.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 36 ya la hice
            if (PlayerPrefs.GetInt("completedmission36task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 36 is drawn when missions 1 to 35 read 1 and completedmission36 reads 0.
                missionLabel[0].text = mission36task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip on for mission 36's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Row 0 done for mission 36: stars hidden.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard test for mission 36's first task.
                if (PlayerPrefs.GetInt("completedmission36task1onlyonce") == 0)
                {
                    // The first done sighting adds 1.
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission36task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission36task1;

            }


            //chekar si la tarea 2 de la mision 36 ya la hice
            if (PlayerPrefs.GetInt("completedmission36task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 36's second task.
                missionLabel[1].text = mission36task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 36's second task.
                if (PlayerPrefs.GetInt("completedmission36task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission36task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission36task2;

            }


            //chekar si la tarea 3 de la mision 36 ya la hice
            if (PlayerPrefs.GetInt("completedmission36task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 36's third task.
                missionLabel[2].text = mission36task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission36task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission36task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission36task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 36";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 0 gives width 0.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            //chekar si la tarea 1 de la mision 37 ya la hice
            if (PlayerPrefs.GetInt("completedmission37task1") == 0)
            {
                //no la he hecho
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                // Mission 37 is the last branch. It runs when missions 1 to 36 read 1 and
                // completedmission37 reads 0. Once completedmission37 reads 1 as well, no branch
                // matches and the panel is left as it was.
                missionLabel[0].text = mission37task1;
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                // Skip shown for mission 37's open first task.
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                // Stars off for mission 37's finished first task.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                // The guard check for mission 37's first task.
                if (PlayerPrefs.GetInt("completedmission37task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                // The guard is stored as 1.
                PlayerPrefs.SetInt("completedmission37task1onlyonce", 1);

                //estrellas de restaurar
                missionLabel[0].text = mission37task1;

            }


            //chekar si la tarea 2 de la mision 37 ya la hice
            if (PlayerPrefs.GetInt("completedmission37task2") == 0)
            {
                //no la he hecho
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                // Row 1 open for mission 37's second task.
                missionLabel[1].text = mission37task2;
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                // The guard for mission 37's second task.
                if (PlayerPrefs.GetInt("completedmission37task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission37task2onlyonce", 1);

                //estrellas de restaurar
                missionLabel[1].text = mission37task2;

            }


            //chekar si la tarea 3 de la mision 37 ya la hice
            if (PlayerPrefs.GetInt("completedmission37task3") == 0)
            {
                //no la he hecho
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                // Row 2 open for mission 37's third task.
                missionLabel[2].text = mission37task3;
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                //ya la hice
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission37task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", (PlayerPrefs.GetInt("missionindicator") + 1));
                }
                PlayerPrefs.SetInt("completedmission37task3onlyonce", 1);

                //estrellas de restaurar
                missionLabel[2].text = mission37task3;

            }

            //escribir el titulo de la mision
            missionmissionLabel.text = "mission 37";

            //el indicador final

            BigInteger missionnuevindicator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            // A count of 3 gives 135, a full bar.
            BigInteger missionpostindicador = BigInteger.Divide(missionnuevindicator, BigInteger.Parse("3"));
            // This method never calls PlayerPrefs.Save. The counter and guard writes stay in
            // memory until Unity flushes PlayerPrefs, which it does on a normal application quit.
            missionIndicator[3].transform.localScale = new Vector3((float)int.Parse(missionpostindicador.ToString()), 1, 1);

        }

    }//common missions



}//game manager
