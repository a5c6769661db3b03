/*
 * Keeps the missions screen in step with progress saved in PlayerPrefs. commonUpdateMissions runs
 * once, after game level 2 is reached. It prices the three mission skip buttons at three times the
 * stored score and reveals the missions icon. commonMissionsComplete first resets the reward
 * views. It then opens the missions popup in its finished state for the lowest-numbered mission
 * whose three task flags are set but whose own completed flag is still 0. missionOpenBtnClick
 * swaps in the playing reward view, plays it and starts missionPopupWaitTillOpenClose, while
 * missionPopupClose hides missionPopup after a delay and runs the completion check again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using System.Numerics;
using System.Text;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Prices the three mission skip buttons once per save. Each price is computed as gamescore
    /// times 300 divided by 100 in BigInteger, so it cannot overflow however long the score string
    /// grows. For example, gamescore "1234" gives 370200 / 100 = 3702. That value is stored as
    /// "3702" in missionrewardtext1, 2 and 3, and each label shows it after passing it through
    /// Calculations.
    /// </summary>
    public void commonUpdateMissions()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save rewardfirsttime reads
        // 0 and the block runs as soon as gamelevel is 2 or more. Once rewardfirsttime is 1, the
        // block is skipped on every later call, and the stored prices keep the values written at
        // that moment.
        if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 0)
        { 
            // Mission 1

            BigInteger nameInt3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            // The division is always exact, because score * 300 equals score * 3 * 100, so each
            // price is exactly three times the score. BigInteger.Parse throws a FormatException if
            // gamescore does not hold an integer string, and that happens before any key, label or
            // flag in this block is written.
            var nameInt5 = BigInteger.Divide(nameInt3, BigInteger.Parse("100"));
            // The price is kept as a decimal string because PlayerPrefs has no BigInteger type.
            // The label below reads this key back rather than using nameInt5, so the label always
            // shows what was saved.
            PlayerPrefs.SetString("missionrewardtext1", nameInt5.ToString());
            // missionPriceLabel needs at least three entries, with index 0 to 2 used for the three
            // slots. The "\n" places the amount on a second line under "Skip for".
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            // Mission 2

            BigInteger nameInt6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            // Same formula over the same gamescore, so all three prices come out equal, e.g. 3702
            // each for a score of 1234.
            var nameInt7 = BigInteger.Divide(nameInt6, BigInteger.Parse("100"));
            // Written under its own key, so each slot's price can later be read or changed
            // independently of the others.
            PlayerPrefs.SetString("missionrewardtext2", nameInt7.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            // Mission 3

            BigInteger nameInt9 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            // The third price also depends only on gamescore at the moment this block first runs,
            // not on any mission progress flag.
            var nameInt11 = BigInteger.Divide(nameInt9, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", nameInt11.ToString());
            // Index 2 is the last label touched, so a missionPriceLabel array shorter than three
            // fails here, before the icon and the flag are set.
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));


            // Revealed together with the prices, so the icon appears with skip amounts already on
            // all three labels.
            missionsIcon.SetActive(true);
            // Set last, after every key and label is written. If a Parse throws earlier, this flag
            // stays 0 and the whole block is tried again on the next call. Once it is set, later
            // score changes no longer reprice the missions.
            PlayerPrefs.SetInt("rewardfirsttime", 1);
        }
    }

    /// <summary>
    /// Coroutine that closes missionPopup after wait seconds and then reruns the completion check,
    /// so a mission that finished while the popup was up is announced next.
    /// </summary>
    IEnumerator missionPopupClose(float wait)
    {
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 this wait does not
        // advance and the popup stays open.
        yield return new WaitForSeconds(wait);
        // This hides missionPopup, which is a separate object from missionsPopup; the call below
        // may open missionsPopup straight afterwards.
        missionPopup.SetActive(false);
        // If no mission qualifies, the call only resets the reward views and rewinds
        // missionPlayReward; nothing is reopened.
        commonMissionsComplete();
    }

    /// <summary>
    /// Resets the reward views to their static state, then checks missions 1 to 37 in order. The
    /// else-if chain stops at the first mission whose task1, task2 and task3 flags all equal 1 and
    /// whose completedmissionN flag is 0. At most one mission is announced per call: if missions 2
    /// and 5 both qualify, only mission 2 is shown. Missing keys read as 0, so a mission with no
    /// saved tasks never qualifies, and an unset completedmissionN counts as not yet done.
    /// </summary>
    public void commonMissionsComplete()
    {
        // Hides every entry of missionsRewards whatever its length; an empty array simply skips
        // the loop.
        for (var i = 0; i < missionsRewards.Length; i++)
        {
            missionsRewards[i].SetActive(false);
        }
        // The reverse of the swap in missionOpenBtnClick, so the next open starts from the static
        // reward view rather than the playing one.
        missionPlayRewardObject.SetActive(false);
        missionRewardObject.SetActive(true);
        // Each task flag must equal exactly 1; any other nonzero value does not count. This method
        // never writes completedmissionN, so the same mission is announced on every call until
        // that key holds a nonzero value.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // missionsPopup is opened showing its reward panel in place of the mission list.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Only this mission number changes between branches; every branch toggles the same
            // objects in the same way.
            missionrewardLabel.text = "You finished Mission 1";
            // The wait view and the claim button are hidden, and only the open button is shown, so
            // the player's one available step is missionOpenBtnClick.
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 does not qualify, whether its tasks are unfinished or
            // completedmission1 is already nonzero.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 2";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 3";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 4";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 5";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 6";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 7";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 8";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 9";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // From here on the pattern repeats unchanged; each branch reads its own three task
            // keys and its own completed key, and nothing else.
            missionrewardLabel.text = "You finished Mission 10";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 11";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 12";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 13";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 14";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 15";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 16";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 17";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 18";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 19";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 20";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 21";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 22";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 23";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 24";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 25";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 26";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 27";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 28";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 29";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 30";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 31";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 32";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 33";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 34";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 35";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "You finished Mission 36";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Mission 37 is the last number checked, so no higher-numbered mission is ever
            // announced by this method.
            missionrewardLabel.text = "You finished Mission 37";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        // Runs after the chain whichever branch was taken, including when none was. This leaves
        // missionPlayReward rewound and ready for the Play call in missionOpenBtnClick.
        missionPlayReward.ResetToBeginning();
    }

    /// <summary>
    /// Handler for the open button that commonMissionsComplete shows. It swaps the static reward
    /// view for the playing one and plays missionPlayReward from the start set by ResetToBeginning.
    /// It hides the button so the same reward cannot be opened twice, then starts
    /// missionPopupWaitTillOpenClose with a one-second argument.
    /// </summary>
    public void missionOpenBtnClick()
    {
        // Issued by coroutine name before the new start below, and uses the same name as the
        // coroutine started there.
        StopCoroutine("missionPopupWaitTillOpenClose");
        missionPlayRewardObject.SetActive(true);
        missionRewardObject.SetActive(false);
        // The playing object is enabled on the previous lines before Play is called on
        // missionPlayReward.
        missionPlayReward.Play();
        // Hidden straight after Play, so repeated taps during the animation do not start further
        // coroutines.
        missionOpenBtn.SetActive(false);
        // The 1f is passed as the coroutine's argument; how that value is used is decided inside
        // missionPopupWaitTillOpenClose.
        StartCoroutine(missionPopupWaitTillOpenClose(1f));
    }
}
