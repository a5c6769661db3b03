/*
 * Checks timed tap-count missions. Each checker method counts its own calls in one slot of
 * missionsClickTimer. Once touchonlycount reaches that mission's target, the checker judges
 * success by whether the count is still within a limit. Success writes a task key and a completedN
 * key to PlayerPrefs, and shows missionPopup with the task text only when every earlier
 * completedmissionK key is 1 and this mission's own key is 0. Either outcome stops the checker
 * through CancelInvoke by its own name and clears the matching missionClickBool slot. The checkers
 * share touchonlycount and both arrays, which need at least 16 entries for the indices used here.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Only deactivates missioniconPopup; it changes no PlayerPrefs key, timer or missionClickBool
    /// entry.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }

    /// <summary>
    /// Checker for slot 0: 50 taps within 60 calls, recorded in completed0. Example: if
    /// touchonlycount first reaches 50 on the 45th call, 45 &lt;= 60 succeeds. If it first reaches
    /// 50 on the 61st call, the else branch stops the checker and no success key is written.
    /// </summary>
    void commonmissionone()
    {
        // The count rises on every call, even before the target is met, and nothing in this method
        // resets it. If the checker is scheduled again, it continues from the old count.
        missionsClickTimer[0]++;

        // Below the target nothing else happens and the checker stays scheduled. The outcome is
        // decided on the first call that sees the target met, so the limit is never checked while
        // taps are short.
        if (touchonlycount >= 50)
        {
            // The completed0 test makes success one-time. Once that key is 1, later runs go to the
            // else branch even within the limit.
            if (missionsClickTimer[0] <= 60 && PlayerPrefs.GetInt("completed0") == 0)
            {
                // The task key is written whether or not the popup below is shown, so a task can
                // count as done before its mission is the current one.
                PlayerPrefs.SetInt("completedmission1task1", 1);
                // CancelInvoke matches by the method name string and only stops calls scheduled
                // with Invoke or InvokeRepeating. Renaming this method without changing the string
                // would leave it running.
                CancelInvoke("commonmissionone");
                // missionClickBool[0] is cleared on both outcomes, in the same step as the cancel.
                missionClickBool[0] = false;
                // Mission 1 has no earlier missions, so only its own completedmission1 key gates
                // the popup. PlayerPrefs.GetInt returns 0 for a key that was never set, so a fresh
                // install passes this test.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission1task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // Written after the popup check. PlayerPrefs keeps it across sessions, so this
                // task cannot succeed again in a later run.
                PlayerPrefs.SetInt("completed0", 1);
            }
            else
            {
                // Reached when the count has passed 60 or completed0 is already 1. Nothing is
                // saved; the checker is only stopped.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
            }
        }
    }

    /// <summary>
    /// Slot 1: 100 taps within 120 calls, recorded in completed3 and completedmission2task1.
    /// </summary>
    void commonmissiononeaga()
    {
        missionsClickTimer[1]++;
        if (touchonlycount >= 100)
        {
            // Example: with the target first met on call 120, 120 <= 120 passes; on call 121 the
            // else branch runs.
            if (missionsClickTimer[1] <= 120 && PlayerPrefs.GetInt("completed3") == 0)
            {
                PlayerPrefs.SetInt("completedmission2task1", 1);
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
                // The popup also needs completedmission1 == 1, so the text appears only while
                // mission 2 is the current mission. Later checkers extend this chain to every
                // earlier mission.
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission2task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed3", 1);
            }
            else
            {
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
            }
        }
    }

    /// <summary>
    /// Slot 2: 200 taps within 240 calls, recorded in completed6 and completedmission3task1.
    /// Meeting the target on call 240 passes (240 &lt;= 240); meeting it on call 241 fails.
    /// </summary>
    void commonmissiontwo()
    {
        missionsClickTimer[2]++;
        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[2] <= 240 && PlayerPrefs.GetInt("completed6") == 0)
            {
                PlayerPrefs.SetInt("completedmission3task1", 1);
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
                // The popup needs missions 1 and 2 done and mission 3 not yet done.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission3task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed6", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
            }
        }
    }

    /// <summary>
    /// Slot 3: 240 taps within 300 calls. Unlike the earlier checkers it writes a second-task key,
    /// completedmission4task2, plus completed10.
    /// </summary>
    void commonmissionthree()
    {
        missionsClickTimer[3]++;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[3] <= 300 && PlayerPrefs.GetInt("completed10") == 0)
            {
                PlayerPrefs.SetInt("completedmission4task2", 1);
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
                // Gate: missions 1 to 3 complete and mission 4 open. Otherwise the task is still
                // recorded silently.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1&& PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission4task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed10", 1);
            }
            else
            {
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
            }
        }
    }

    /// <summary>
    /// Slot 4: the same numbers as slot 1, 100 taps within 120 calls, but with its own timer slot,
    /// name string and keys (completed12, completedmission5task1). Nothing here stops both checkers
    /// from running and succeeding on the same taps.
    /// </summary>
    void commonmissionfour()
    {
        missionsClickTimer[4]++;
        if (touchonlycount >= 100)
        {
            if (missionsClickTimer[4] <= 120 && PlayerPrefs.GetInt("completed12") == 0)
            {
                PlayerPrefs.SetInt("completedmission5task1", 1);
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
                // Gate: missions 1 to 4 complete and mission 5 open.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission5task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed12", 1);
            }
            else
            {
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
            }
        }
    }

    /// <summary>
    /// Slot 5: 50 taps within only 30 calls, so at least 5 taps per 3 calls on average. Success
    /// writes completedmission7task2 and completed19.
    /// </summary>
    void commonmissionsix()
    {
        missionsClickTimer[5]++;
        if (touchonlycount >=50)
        {
            if (missionsClickTimer[5] <= 30 && PlayerPrefs.GetInt("completed19") == 0)
            {
                PlayerPrefs.SetInt("completedmission7task2", 1);
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
                // The chain skips no mission: missions 1 to 6 must all be 1 and mission 7 must be
                // 0.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission7task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed19", 1);
            }
            else
            {
                // A failed attempt leaves completed19 at 0. Scheduling this checker again would
                // keep counting from the old count, which already exceeds 30 unless it is reset
                // elsewhere.
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
            }
        }
    }

    /// <summary>
    /// Slot 6: 60 taps within 30 calls, two per call on average. Success writes
    /// completedmission12task1 and completed33.
    /// </summary>
    void commonmissioneleven()
    {
        missionsClickTimer[6]++;
        if (touchonlycount >= 60)
        {
            if (missionsClickTimer[6] <= 30 && PlayerPrefs.GetInt("completed33") == 0)
            {
                PlayerPrefs.SetInt("completedmission12task1", 1);
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
                // Gate: missions 1 to 11 complete and mission 12 open.
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission12task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed33", 1);
            }
            else
            {
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
            }
        }
    }

    /// <summary>
    /// Slot 7: 175 taps, recorded in completedmission12task2 and completed34. It has the same popup
    /// gate as slot 6, so whichever of the two mission 12 tasks finishes while mission 12 is
    /// current shows its own text.
    /// </summary>
    void commonmissionelevenaga()
    {
        missionsClickTimer[7]++;
        if (touchonlycount >= 175)
        {
            // The count test is >= 0 rather than an upper limit. With a non-negative count, any
            // call that sees 175 taps succeeds. The else branch then runs only when completed34 is
            // already 1.
            if (missionsClickTimer[7] >= 0 && PlayerPrefs.GetInt("completed34") == 0)
            {
                PlayerPrefs.SetInt("completedmission12task2", 1);
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission12task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed34", 1);
            }
            else
            {
                // In practice this branch stops the checker on runs after the task has already
                // been recorded.
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
            }
        }
    }

    /// <summary>
    /// Slot 8: 240 taps within 120 calls, two per call on average. Success writes
    /// completedmission16task1 and completed45.
    /// </summary>
    void commonmissionfifteen()
    {
        missionsClickTimer[8]++;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
            {
                PlayerPrefs.SetInt("completedmission16task1", 1);
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
                // Gate: missions 1 to 15 complete and mission 16 open.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission16task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed45", 1);
            }
            else
            {
                // Reached when the 120-call limit was passed before 240 taps, or when completed45
                // was already 1.
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
            }

        }
    }

    /// <summary>
    /// Slot 9: 180 taps within 60 calls, three per call on average. Success writes
    /// completedmission18task3 and completed53.
    /// </summary>
    void commonmissionseventeen()
    {
        missionsClickTimer[9]++;
        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
            {
                PlayerPrefs.SetInt("completedmission18task3", 1);
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
                // Gate: missions 1 to 17 complete and mission 18 open.
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission18task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed53", 1);
            }
            else
            {
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
            }
        }
        
    }

    /// <summary>
    /// Slot 10: 180 taps within 45 calls, four per call on average. Success writes
    /// completedmission23task1 and completed66.
    /// </summary>
    void commonmissiontwentytwo()
    {
        missionsClickTimer[10]++;
        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
            {
                PlayerPrefs.SetInt("completedmission23task1", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
                // Gate: missions 1 to 22 complete and mission 23 open. Each key is read
                // separately, so one missing earlier key blocks the popup.
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission23task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed66", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }
        }
    }

    /// <summary>
    /// Slot 11: 200 taps within 60 calls, about 3.3 per call. Success writes
    /// completedmission25task3 and completed74.
    /// </summary>
    void commonmissiontwentyfour()
    {
        missionsClickTimer[11]++;
        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task3", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
                // Gate: missions 1 to 24 complete and mission 25 open.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission25task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed74", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }
        }
    }

    /// <summary>
    /// Slot 12: 220 taps within 120 calls, about 1.8 per call. Success writes
    /// completedmission27task1 and completed78.
    /// </summary>
    void commonmissiontwentysix()
    {
        missionsClickTimer[12]++;
        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[12] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task1", 1);
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
                // Gate: missions 1 to 26 complete and mission 27 open.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission27task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed78", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
            }

        }
    }

    /// <summary>
    /// Slot 13: 240 taps within 45 calls, about 5.3 per call, the steepest ratio in this file.
    /// Success writes completedmission29task1 and completed84.
    /// </summary>
    void commonmissiontwentyeight()
    {
        missionsClickTimer[13]++;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[13] <= 45 && PlayerPrefs.GetInt("completed84") == 0)
            {
                PlayerPrefs.SetInt("completedmission29task1", 1);
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
                // Gate: missions 1 to 28 complete and mission 29 open.
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission29task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed84", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
            }

        }
    }

    /// <summary>
    /// Slot 14: 280 taps within 60 calls, about 4.7 per call. Success writes
    /// completedmission31task2 and completed91.
    /// </summary>
    void commonmissionthirty()
    {
        missionsClickTimer[14]++;
        if (touchonlycount >= 280)
        {
            if (missionsClickTimer[14] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task2", 1);
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
                // Gate: missions 1 to 30 complete and mission 31 open.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission31task2;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed91", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
            }

        }
    }

    /// <summary>
    /// Slot 15, the highest index used here: 600 taps within 240 calls, 2.5 per call on average.
    /// Success writes completedmission32task1 and completed93.
    /// </summary>
    void commonmissionthirtyone()
    {
        missionsClickTimer[15]++;
        if (touchonlycount >= 600)
        {
            if (missionsClickTimer[15] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {
                PlayerPrefs.SetInt("completedmission32task1", 1);
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
                // Gate: missions 1 to 31 complete and mission 32 open.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission32task1;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                // As in the other checkers, the completed key is set last, so the popup check
                // above still sees the state from before this success.
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                // Stops the checker and clears missionClickBool[15] without saving anything,
                // whether the 240-call limit was passed or completed93 was already 1.
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
            }

        }
    }

}
