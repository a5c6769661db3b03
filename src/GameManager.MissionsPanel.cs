/*
 * Runs the missions screen and awards mission tasks from saved progress, which lives only in
 * PlayerPrefs keys. missionsClick picks one of three panel states from the completedmission1..37
 * flags and the missionNexttimerbuffer value. waittimeingame compares a wait counter, the stored
 * score, total hours and total capacity against fixed thresholds and marks tasks as done. Each
 * award writes a completedmissionNtaskM flag and a separate completedK guard, so its popup appears
 * once, then starts missionPopupClose(3). The two methods share state only through these keys and
 * the ingamewaitTime counter.
 */
using UnityEngine;
using System .Numerics;
using Prime31;

/// <summary>
/// Central manager for the primary gameplay logic and progression via missions.
/// Handles mission UI, timer-based tasks, score-based objectives, and 
/// integrated with Flurry Analytics for milestone tracking.
/// </summary>
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Opens the mission menu and displays either current tasks, 
	/// reward status, or completion status based on player progress.
	/// </summary>
	public void missionsClick()
	{
		// The whole set counts as finished only when all 37 completedmission flags are exactly 1.
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a mission never
		// touched counts as unfinished.
		if (PlayerPrefs.GetInt ("completedmission37") == 1
			&& PlayerPrefs.GetInt ("completedmission36") == 1
			&& PlayerPrefs.GetInt ("completedmission35") == 1
			&& PlayerPrefs.GetInt ("completedmission34") == 1
			&& PlayerPrefs.GetInt ("completedmission33") == 1
			&& PlayerPrefs.GetInt ("completedmission32") == 1
			&& PlayerPrefs.GetInt ("completedmission31") == 1
			&& PlayerPrefs.GetInt ("completedmission30") == 1
			&& PlayerPrefs.GetInt ("completedmission29") == 1
			&& PlayerPrefs.GetInt ("completedmission28") == 1
			&& PlayerPrefs.GetInt ("completedmission27") == 1
			&& PlayerPrefs.GetInt ("completedmission26") == 1
			&& PlayerPrefs.GetInt ("completedmission25") == 1
			&& PlayerPrefs.GetInt ("completedmission24") == 1
			&& PlayerPrefs.GetInt ("completedmission23") == 1
			&& PlayerPrefs.GetInt ("completedmission22") == 1
			&& PlayerPrefs.GetInt ("completedmission21") == 1
			&& PlayerPrefs.GetInt ("completedmission20") == 1
			&& PlayerPrefs.GetInt ("completedmission19") == 1
			&& PlayerPrefs.GetInt ("completedmission18") == 1
			&& PlayerPrefs.GetInt ("completedmission17") == 1
			&& PlayerPrefs.GetInt ("completedmission16") == 1
			&& PlayerPrefs.GetInt ("completedmission15") == 1
			&& PlayerPrefs.GetInt ("completedmission14") == 1
			&& PlayerPrefs.GetInt ("completedmission13") == 1
			&& PlayerPrefs.GetInt ("completedmission12") == 1
			&& PlayerPrefs.GetInt ("completedmission11") == 1
			&& PlayerPrefs.GetInt ("completedmission10") == 1
			&& PlayerPrefs.GetInt ("completedmission9") == 1
			&& PlayerPrefs.GetInt ("completedmission8") == 1
			&& PlayerPrefs.GetInt ("completedmission7") == 1
			&& PlayerPrefs.GetInt ("completedmission6") == 1
			&& PlayerPrefs.GetInt ("completedmission5") == 1
			&& PlayerPrefs.GetInt ("completedmission4") == 1
			&& PlayerPrefs.GetInt ("completedmission3") == 1
			&& PlayerPrefs.GetInt ("completedmission2") == 1
			&& PlayerPrefs.GetInt ("completedmission1") == 1) {
			// Every mission is done, so every other panel is hidden and only the completion popup
			// shows, whatever the timer value is.
			missionsPopup.SetActive(false);
			missionsmission.SetActive(false);
			missionsReward.SetActive(false);
			missionWaitObject.SetActive (false);
			missionsCompletePopUp.SetActive (true);
		} 
		else if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
			// A buffer of zero or below means the next mission is available. A missing key also
			// reads as 0, so a fresh save takes this branch.
			missionsPopup.SetActive(true);
			missionsmission.SetActive(true);
			missionsReward.SetActive(false);
			commonMissions ();
			missionWaitObject.SetActive (false);
			// Each skip button shows the matching stored reward text, passed through Calculations
			// and prefixed with a dollar sign. Index 0 pairs with missionrewardtext1, index 1 with
			// missionrewardtext2, and index 2 with missionrewardtext3.
			missionPriceLabel[0].text="Skip for\n$ "+Calculations( PlayerPrefs.GetString("missionrewardtext1"));
			missionPriceLabel[1].text="Skip for\n$ "+Calculations( PlayerPrefs.GetString("missionrewardtext2"));
			missionPriceLabel[2].text="Skip for\n$ "+Calculations( PlayerPrefs.GetString("missionrewardtext3"));
			missionsCompletePopUp.SetActive (false);
		} 
		else{
			// The timer is still running, so the popup opens on the waiting view instead of the
			// mission list.
			missionsPopup.SetActive(true);
			missionsmission.SetActive(false);
			missionsReward.SetActive(false);
			missionWaitObject.SetActive (true);
			missionsCompletePopUp.SetActive (false);
		}
		// missionPlay is played in all three branches, the completion state included.
		missionPlay.Play ();
	}

	/// <summary>
	/// Only the outer popup is hidden here. The inner panels keep the states missionsClick last
	/// set, and missionsClick sets every one of them again on the next open.
	/// </summary>
	public void missionsClose()
	{
		missionsPopup.SetActive(false);
	}

	/// <summary>
	/// Closes the mission completion popup and logs analytics event.
	/// </summary>
	public void missionsCompletePopUpClose()
	{
		missionsCompletePopUp.SetActive (false);
		// The eventmissioncomplete flag is saved, so the Flurry event fires at most once per saved
		// profile, however often the popup is closed.
		if (PlayerPrefs.GetInt ("eventmissioncomplete") == 0) {
			Prime31.FlurryAnalytics.logEvent ("missioncomplete");
			PlayerPrefs.SetInt ("eventmissioncomplete", 1);
		}
	}


	/// <summary>
	/// Monitors various game milestones (waiting time, coin collection, 
	/// total capacity and total hours played) to trigger appropriate missions.
	/// </summary>
	void waittimeingame()
	{
		// Nothing below runs before gamelevel 2. At level 0 or 1 no task is awarded and the wait
		// counter stays unchanged.
		if (PlayerPrefs.GetInt ("gamelevel") >= 2) {
			if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				
				// The counter grows by one per call, and only while the buffer is at or below
				// zero. The comments below read it as seconds.
				ingamewaitTime++;
				
			}
			/// if user waits for 30 secs in game
			if (ingamewaitTime >= 30
				&& PlayerPrefs.GetInt ("completedmission1") == 0
				&& PlayerPrefs.GetInt ("completed1") == 0) {
				// This first wait check has no timer test of its own, but the counter only grows
				// while the buffer is clear. Setting completed1 keeps the popup from showing again
				// on later calls.
				PlayerPrefs.SetInt ("completedmission1task2", 1);
				missionPopup.SetActive (true);
				// Every award shares missionPopup and its label. If several tasks complete in one
				// call, the last label written stays on screen, and each award starts its own
				// missionPopupClose(3) coroutine.
				missionPopupLabel.text = mission1task2;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed1", 1);
			}
			/// if user waits for 30 secs in game
			if (ingamewaitTime >= 30
				&& PlayerPrefs.GetInt ("completedmission3") == 1
				&& PlayerPrefs.GetInt ("completed11") == 0
				&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// The same 30-count threshold awards mission 4 task 3 once mission 3 is done. Its
				// guard, completed11, is separate from completed1, so both awards can come from
				// one counter value.
				PlayerPrefs.SetInt ("completedmission4task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission4task3;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed11", 1);
			}
			/// if user waits for 60 secs in game
			if (ingamewaitTime >= 60
				&& PlayerPrefs.GetInt ("completedmission5") == 1
				&& PlayerPrefs.GetInt ("completed17") == 0
				&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// Mission 6 task 3 needs a count of 60 or more, which is double the earlier wait
				// threshold, and needs mission 5 done.
				PlayerPrefs.SetInt ("completedmission6task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission6task3;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed17", 1);
			}
			/// if user collects 125000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("125000") && PlayerPrefs.GetInt ("completed15") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// If mission 5 is not done or the timer is not clear, completed15 stays 0 and the
				// check runs again on the next call. The task is only recorded once every
				// condition holds together.
				PlayerPrefs.SetInt ("completedmission6task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission6task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed15", 1);
			}
			/// if user collects 25.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("25000000000") && PlayerPrefs.GetInt ("completed27") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission10task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission10task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed27", 1);
			}
			/// if user collects 500.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("500000000000000") && PlayerPrefs.GetInt ("completed37") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// Each score task follows the same pattern: the threshold, the previous mission's
				// flag, a clear timer and an unset guard must all hold. For example, mission 13
				// task 2 needs a score of at least 500000000000000 with completedmission12 set.
				PlayerPrefs.SetInt ("completedmission13task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission13task2;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed37", 1);
			}
			/// if user collects 1.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000") && PlayerPrefs.GetInt ("completed46") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission16task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission16task2;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed46", 1);
			}
			/// if user collects 10.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("completed59") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// The scores are parsed as BigInteger because the thresholds outgrow 64 bits.
				// 10000000000000000000 is already above Int64.MaxValue, 9223372036854775807, and
				// later thresholds reach 33 digits.
				PlayerPrefs.SetInt ("completedmission20task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission20task3;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed59", 1);
			}
			/// if user collects 100.000.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed69") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission24task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission24task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed69", 1);
			}
			/// if user collects 500.000.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("500000000000000000000000") && PlayerPrefs.GetInt ("completed76") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission26task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission26task2;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed76", 1);
			}
			/// if user collects 1.000.000.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000") && PlayerPrefs.GetInt ("completed90") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission31task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission31task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed90", 1);
			}
			/// if user collects 20.000.000.000.000.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("20000000000000000000000000000000") && PlayerPrefs.GetInt ("completed99") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission34task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission34task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed99", 1);
			}
			/// if user collects 250.000.000.000.000.000.000.000.000.000.000 coins
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("250000000000000000000000000000000") && PlayerPrefs.GetInt ("completed102") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission35task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.text = mission35task1;
				StartCoroutine (missionPopupClose (3));
				PlayerPrefs.SetInt ("completed102", 1);
			}
			/// if user reaches the total played hours is reached 200 h
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) >= BigInteger.Parse ("200") && PlayerPrefs.GetInt ("completed5") == 0) {
				// Unlike the score tasks, the hours task is recorded as soon as 200 is reached,
				// whatever state the missions are in. Only the popup waits for mission 1 to be
				// done, mission 2 to be open and the timer to be clear. completed5 is set either
				// way, so a popup skipped here never appears later.
				PlayerPrefs.SetInt ("completedmission2task3", 1);
				if (PlayerPrefs.GetInt ("completedmission2") == 0
					&& PlayerPrefs.GetInt ("completedmission1") == 1
					&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission2task3;
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt ("completed5", 1);
			}
			/// if user reaches total capacity of 1.500
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("1500") && PlayerPrefs.GetInt ("completed2") == 0) {
				// A capacity of 1500 credits mission 1 task 3 at once. The popup shows only while
				// mission 1 is still open, and completed2 then blocks the whole check.
				PlayerPrefs.SetInt ("completedmission1task3", 1);
				if (PlayerPrefs.GetInt ("completedmission1") == 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission1task3;
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt ("completed2", 1);
			}
			/// if user reaches total capacity of 500.000.000.000.000.000
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("500000000000000000") && PlayerPrefs.GetInt ("completed49") == 0) {
				// The mission 17 task is recorded as soon as capacity reaches 500000000000000000,
				// even before the mission is active. Its popup needs missions 1 through 16 all
				// done, mission 17 still open and a clear timer.
				PlayerPrefs.SetInt ("completedmission17task2", 1);
				if (PlayerPrefs.GetInt ("completedmission17") == 0
					&& PlayerPrefs.GetInt ("completedmission16") == 1
					&& PlayerPrefs.GetInt ("completedmission15") == 1
					&& PlayerPrefs.GetInt ("completedmission14") == 1
					&& PlayerPrefs.GetInt ("completedmission13") == 1
					&& PlayerPrefs.GetInt ("completedmission12") == 1
					&& PlayerPrefs.GetInt ("completedmission11") == 1
					&& PlayerPrefs.GetInt ("completedmission10") == 1
					&& PlayerPrefs.GetInt ("completedmission9") == 1
					&& PlayerPrefs.GetInt ("completedmission8") == 1
					&& PlayerPrefs.GetInt ("completedmission7") == 1
					&& PlayerPrefs.GetInt ("completedmission6") == 1
					&& PlayerPrefs.GetInt ("completedmission5") == 1
					&& PlayerPrefs.GetInt ("completedmission4") == 1
					&& PlayerPrefs.GetInt ("completedmission3") == 1
					&& PlayerPrefs.GetInt ("completedmission2") == 1
					&& PlayerPrefs.GetInt ("completedmission1") == 1
					&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission17task2;
					StartCoroutine (missionPopupClose (3));
				}
				// This guard is set whether or not the popup showed, so the capacity check and the
				// task flag are never written again.
				PlayerPrefs.SetInt ("completed49", 1);
			}
		}
	}

}
