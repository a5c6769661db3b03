/*
 * Promotes the player to a higher game level once the progress total, saved as a decimal string
 * under "levelindicate", reaches that level's threshold; all state lives in PlayerPrefs.
 * CommonlevelCalucation tests an if/else-if chain of 29 branches, one for each target level from 2
 * to 30, so at most one branch runs per call. That branch unlocks every level up to the target,
 * marks the target as the only selected level, resets progress to "0", refreshes the level label,
 * gift props and scroll views, and sends a one-time analytics event. No branch can run while
 * "autoclickerthree" or "autoclickerfour" is nonzero, and after a promotion a repeat call does
 * nothing until progress climbs back to 5000.
 */
using UnityEngine;
using System.Numerics;
using TapsellSDK;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using GoogleMobileAds.Api;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Branch ranges are half-open [lower, upper), do not overlap and rise from branch to branch,
	/// so at most one range can hold a given progress value. If that range's maincurrentlevelN flag
	/// is already nonzero, the whole call does nothing and "levelindicate" is left as it is.
	/// Example: progress "40000", maincurrentlevel3 at 0 and both autoclicker keys at 0 fails the
	/// first range, since 40000 is not below 35000. It enters the level-3 branch, which sets
	/// gamelevel to 3 and shows gift prop and label index 1.
	/// </summary>
	private void CommonlevelCalucation(){
		// Because && short-circuits, "levelindicate" is parsed only when maincurrentlevel2 and
		// both autoclicker keys read 0. When it is parsed, it must hold a decimal integer string,
		// because BigInteger.Parse throws FormatException otherwise. The (long) casts leave the
		// zero tests unchanged. This first range runs from 5000 up to, but not including, 35000.
		if ((long)PlayerPrefs.GetInt ("maincurrentlevel2") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("5000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("35000")) {
			// Sets currentlevel1 and currentlevel2 to 1, unlocking the target and every level
			// below it. In each branch the loop bound equals the target level, so a jump over
			// several levels still unlocks all of them.
			for (int i = 1; i <= 2; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			// Writing 1 to maincurrentlevel2 makes this branch's first test fail on later calls.
			// The level-2 promotion and its side effects therefore happen once, unless that key is
			// set back to 0.
			for (int i = 1; i <= 2; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			// All 30 mainonlyonelevel flags are cleared before one is set, so exactly one of them
			// is 1 after the branch. The bound stays 30 in every branch because the clear must
			// reach every level, not only the ones being unlocked.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			// Marks level 2 as the single selected level among mainonlyonelevel1 to
			// mainonlyonelevel30.
			PlayerPrefs.SetInt ("mainonlyonelevel2", 1);
			// The reward flag index runs two behind the level: tempCustBtn0 for level 2, up to
			// tempCustBtn28 for level 30. While the flag is 0, the branch grants the reward and
			// scrolls the customize view. Setting the flag to 1 afterwards stops a repeat of this
			// branch from granting the reward again.
			if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				commonClaimReward ();
				// The customize scroll pair is written together: clipOffset.y is -99 and
				// localPosition.y is 33. Across the branches the offset stays about 66 below the
				// negated position (-99 = -(33 + 66)), so a change to one value needs a matching
				// change to its partner. Levels 2 to 4 share these values.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -99f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 33f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
			}
			// The new level is stored first because the label two lines down reads it back from
			// PlayerPrefs rather than from a local value.
			PlayerPrefs.SetInt ("gamelevel", 2);
			// Progress restarts from "0" for the new level. Because 0 is below every lower bound,
			// no range matches until progress reaches 5000 again, and that is what keeps a second
			// call from promoting twice.
			PlayerPrefs.SetString ("levelindicate", "0");
			// Shows the stored gamelevel, which is "2" in this branch.
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			// Plays the smokeweeed clip once through the audio field; PlayOneShot layers the sound
			// over anything already playing on that source instead of replacing it.
			audio.PlayOneShot (smokeweeed);
			// Hides every gift prop and then shows only index 0. The shown index is the target
			// level minus 2 in each branch, so claimGiftsProps needs at least 29 entries for the
			// level-30 branch to reach index 28 without throwing.
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [0].SetActive (true);
			// earthPropsActivate is called at this same point in every branch: after gamelevel,
			// progress and the gift props are updated, and before the gift labels change.
			earthPropsActivate ();
			// The labels follow the same hide-all-then-show-one pattern with the same index as the
			// props, so claimgiftLabel and claimGiftsProps must stay in matching order.
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [0].gameObject.SetActive (true);
			// In every branch the main scroll pair keeps clipOffset.y equal to the negated
			// localPosition.y, here 4 and -4. The value steps up every four levels: 4 for levels 2
			// to 6, then 429.4, 856.7, 1279.5, 1709.5, 2134.5 and 2562.7 for the bands starting at
			// levels 7, 11, 15, 19, 23 and 27. Unlike the customize pair, it is set on every
			// promotion.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -4f, 0f);

			// Sends the custom event "L2.earth" through Unity Analytics at most once, because the
			// key of the same name is set to 1 right after sending. A later pass through this
			// branch still promotes but reports nothing.
			if ((long)PlayerPrefs.GetInt ("L2.earth") == 0L) {
				Analytics.CustomEvent ("L2.earth");
				PlayerPrefs.SetInt ("L2.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel3") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("35000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("250000")) {
			// Level-3 branch covers progress from 35000 up to, but not including, 250000; its
			// lower bound is seven times level 2's. Example: a saved gamelevel of 1 with progress
			// 100000 fails the level-2 range. If maincurrentlevel3 is 0, this branch lifts the
			// player straight to level 3 and unlocks levels 1 to 3.
			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			// Selects level 3 after the clear above, so a mainonlyonelevel2 left from an earlier
			// promotion does not stay set beside it.
			PlayerPrefs.SetInt ("mainonlyonelevel3", 1);
			// tempCustBtn1 guards the level-3 reward, and the customize values inside are the same
			// -99 and 33 used for level 2.
			if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -99f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 33f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 3);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Level 3 shows gift prop and label index 1.
			claimGiftsProps [1].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [1].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -4f, 0f);

			// Event "L3.earth" is guarded by a key of the same name, like every level's event.
			if ((long)PlayerPrefs.GetInt ("L3.earth") == 0L) {
				Analytics.CustomEvent ("L3.earth");
				PlayerPrefs.SetInt ("L3.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel4") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("250000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("1580000")) {
			// Level-4 branch covers progress from 250000 up to 1580000, an upper bound about 6.3
			// times the lower. Example: progress 300000 with maincurrentlevel4 at 0 reaches level
			// 4 even if level 3 was never entered, and currentlevel3 is unlocked along the way.
			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel4", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				commonClaimReward ();
				// Level 4 is the last branch using the shared customize values -99 and 33. From
				// level 5 onward the offset moves roughly 135 to 143 further for each level.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -99f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 33f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 4);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Index 2 for level 4, two less than the level number.
			claimGiftsProps [2].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [2].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L4.earth") == 0L) {
				Analytics.CustomEvent ("L4.earth");
				PlayerPrefs.SetInt ("L4.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel5") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("1580000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("22840000")) {
			// Level-5 branch covers progress from 1580000 up to 22840000. Its upper bound is about
			// 14.5 times the lower, the widest ratio among the bounded ranges.
			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel5", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				commonClaimReward ();
				// First branch whose customize values leave -99 and 33: -243 and 177, still 66
				// apart once negated, since -243 = -(177 + 66).
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -243f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 177f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 5);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [3].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [3].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 4f);
			// Level 5 keeps the main scroll at 4 and -4, in the same band as levels 2 to 6.
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L5.earth") == 0L) {
				Analytics.CustomEvent ("L5.earth");
				PlayerPrefs.SetInt ("L5.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel6") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("22840000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("286720000")) {
			// Level-6 branch covers progress from 22840000 up to 286720000, about 12.6 times its
			// lower bound. From this upper bound onward, most ranges grow by a factor of eight.
			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel6", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				commonClaimReward ();
				// Customize pair -383 and 317, which moves the offset 140 past level 5's -243.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -383f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 317f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 6);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [4].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [4].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 4f);
			// Level 6 is the last branch using the 4 and -4 main scroll values.
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L6.earth") == 0L) {
				Analytics.CustomEvent ("L6.earth");
				PlayerPrefs.SetInt ("L6.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel7") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("286720000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("2293760000")) {
			// Level-7 branch covers 286720000 up to 2293760000, exactly eight times the lower
			// bound. Most later ranges repeat this eightfold step, so entering each level needs
			// about eight times the progress needed to enter the previous one.
			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel7", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				commonClaimReward ();
				// Customize pair -521 and 455, 138 further than level 6.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -521f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 455f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 7);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [5].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [5].gameObject.SetActive (true);
			// The main scroll moves to 429.4 and -429.4 for the band of levels 7 to 10, a step of
			// 425.4 from the previous 4.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 429.4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -429.4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L7.earth") == 0L) {
				Analytics.CustomEvent ("L7.earth");
				PlayerPrefs.SetInt ("L7.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel8") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("2293760000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("18350080000")) {
			// Level-8 branch covers 2293760000 up to 18350080000, which is 8 times 2293760000. The
			// lower bound already exceeds int.MaxValue (2147483647), so these comparisons need a
			// type wider than int; BigInteger covers this bound and every later one.
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel8", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				commonClaimReward ();
				// Customize pair -664 and 598, 143 past level 7.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -664f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 598f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 8);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Level 8 shows gift prop and label index 6.
			claimGiftsProps [6].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [6].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 429.4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -429.4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L8.earth") == 0L) {
				Analytics.CustomEvent ("L8.earth");
				PlayerPrefs.SetInt ("L8.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel9") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("18350080000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("146800640000")) {
			// Level-9 branch covers 18350080000 up to 146800640000. Example: progress 20000000000
			// with maincurrentlevel9 at 0 falls in this range, and the loops below set
			// currentlevel1 to currentlevel9 and maincurrentlevel1 to maincurrentlevel9 to 1.
			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel9", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				commonClaimReward ();
				// Customize pair -806 and 740.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -806f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 740f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 9);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [7].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [7].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 429.4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -429.4f, 0f);

			// Event "L9.earth" is sent at most once, like the others.
			if ((long)PlayerPrefs.GetInt ("L9.earth") == 0L) {
				Analytics.CustomEvent ("L9.earth");
				PlayerPrefs.SetInt ("L9.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel10") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("146800640000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("1174405120000")) {
			// Level-10 branch covers 146800640000 up to 1174405120000, again eightfold. Level 10
			// is the last level in the 429.4 main scroll band.
			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel10", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				commonClaimReward ();
				// Customize pair -945 and 879, 139 past level 9.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -945f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 879f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 10);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [8].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [8].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 429.4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -429.4f, 0f);

			if ((long)PlayerPrefs.GetInt ("L10.earth") == 0L) {
				Analytics.CustomEvent ("L10.earth");
				PlayerPrefs.SetInt ("L10.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel11") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("1174405120000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("9395240960000")) {
			// Level-11 branch covers 1174405120000 up to 9395240960000. The reward flag here is
			// tempCustBtn9, two behind the level.
			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel11", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				commonClaimReward ();
				// Customize pair -1084 and 1018, keeping the usual gap of 66 once negated.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1084f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1018f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 11);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [9].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [9].gameObject.SetActive (true);
			// The main scroll moves to 856.7 and -856.7 for levels 11 to 14, a step of 427.3 from
			// 429.4.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 856.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -856.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L11.earth") == 0L) {
				Analytics.CustomEvent ("L11.earth");
				PlayerPrefs.SetInt ("L11.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel12") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("9395240960000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("75161927680000")) {
			// Level-12 branch covers 9395240960000 up to 75161927680000. Both the flag
			// tempCustBtn10 and the gift index 10 used below belong to level 12, following the
			// two-behind offset.
			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel12", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				commonClaimReward ();
				// Customize pair -1224 and 1158, 140 past level 11.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1224f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1158f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 12);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [10].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [10].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 856.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -856.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L12.earth") == 0L) {
				Analytics.CustomEvent ("L12.earth");
				PlayerPrefs.SetInt ("L12.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel13") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("75161927680000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("601295421440000")) {
			// Level-13 branch covers 75161927680000 up to 601295421440000, eight times its lower
			// bound.
			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel13", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				commonClaimReward ();
				// Customize pair -1360 and 1295: once negated they are 65 apart, one less than the
				// usual 66, and this is the smallest step (136) since level 11.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1360f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1295f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 13);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [11].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [11].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 856.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -856.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L13.earth") == 0L) {
				Analytics.CustomEvent ("L13.earth");
				PlayerPrefs.SetInt ("L13.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel14") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("601295421440000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("4810363371520000")) {
			// Level-14 branch covers 601295421440000 up to 4810363371520000. Level 14 is the last
			// level in the 856.7 main scroll band.
			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel14", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				commonClaimReward ();
				// Customize pair -1500 and 1434.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1500f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1434f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 14);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [12].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [12].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 856.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -856.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L14.earth") == 0L) {
				Analytics.CustomEvent ("L14.earth");
				PlayerPrefs.SetInt ("L14.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel15") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("4810363371520000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("38482906972160000")) {
			// Level-15 branch covers 4810363371520000 up to 38482906972160000. The reward flag is
			// tempCustBtn13, and gift index 13 is shown below.
			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel15", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				commonClaimReward ();
				// Customize pair -1642 and 1575, 67 apart once negated, one more than the usual
				// gap.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1642f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1575f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 15);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [13].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [13].gameObject.SetActive (true);
			// The main scroll moves to 1279.5 and -1279.5 for levels 15 to 18, a step of 422.8.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1279.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1279.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L15.earth") == 0L) {
				Analytics.CustomEvent ("L15.earth");
				PlayerPrefs.SetInt ("L15.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel16") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("38482906972160000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("307863255777280000")) {
			// Level-16 branch covers 38482906972160000 up to 307863255777280000.
			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel16", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				commonClaimReward ();
				// Customize pair -1783 and 1717.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1783f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1717f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 16);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [14].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [14].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1279.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1279.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L16.earth") == 0L) {
				Analytics.CustomEvent ("L16.earth");
				PlayerPrefs.SetInt ("L16.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel17") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("307863255777280000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("2462906046218240000")) {
			// Level-17 branch covers 307863255777280000 up to 2462906046218240000. Both bounds
			// still fit in a 64-bit long.
			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel17", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				commonClaimReward ();
				// Customize pair -1923 and 1857.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -1923f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1857f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 17);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [15].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [15].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1279.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1279.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L17.earth") == 0L) {
				Analytics.CustomEvent ("L17.earth");
				PlayerPrefs.SetInt ("L17.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel18") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("2462906046218240000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("19703248369745920000")) {
			// Level-18 branch covers 2462906046218240000 up to 19703248369745920000. The upper
			// bound is larger than long.MaxValue (9223372036854775807), so this bound and every
			// later one can only be compared as BigInteger, as the whole chain does.
			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel18", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				commonClaimReward ();
				// Customize pair -2063 and 1997.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2063f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 1997f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 18);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [16].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [16].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1279.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1279.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L18.earth") == 0L) {
				Analytics.CustomEvent ("L18.earth");
				PlayerPrefs.SetInt ("L18.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel19") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("19703248369745920000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("157625986957967360000")) {
			// Level-19 branch covers 19703248369745920000 up to 157625986957967360000; both bounds
			// are beyond the range of a long.
			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel19", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				commonClaimReward ();
				// Customize pair -2203 and 2136, 67 apart once negated.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2203f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2136f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 19);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [17].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [17].gameObject.SetActive (true);
			// The main scroll moves to 1709.5 and -1709.5 for levels 19 to 22, a step of 430.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1709.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1709.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L19.earth") == 0L) {
				Analytics.CustomEvent ("L19.earth");
				PlayerPrefs.SetInt ("L19.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel20") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("157625986957967360000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("1261007895663738880000")) {
			// Level-20 branch covers 157625986957967360000 up to 1261007895663738880000, eight
			// times its lower bound.
			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel20", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				commonClaimReward ();
				// Customize pair -2346 and 2280, 143 past level 19.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2346f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2280f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 20);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [18].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [18].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1709.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1709.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L20.earth") == 0L) {
				Analytics.CustomEvent ("L20.earth");
				PlayerPrefs.SetInt ("L20.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel21") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("1261007895663738880000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("10088063165309911040000")) {
			// Level-21 branch covers 1261007895663738880000 up to 10088063165309911040000.
			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel21", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				commonClaimReward ();
				// Customize pair -2482 and 2416, 136 past level 20.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2482f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2416f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 21);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [19].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [19].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1709.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1709.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L21.earth") == 0L) {
				Analytics.CustomEvent ("L21.earth");
				PlayerPrefs.SetInt ("L21.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel22") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("10088063165309911040000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("80704505322479288320000")) {
			// Level-22 branch covers 10088063165309911040000 up to 80704505322479288320000. Level
			// 22 is the last level in the 1709.5 main scroll band.
			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel22", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				commonClaimReward ();
				// Customize pair -2624 and 2558.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2624f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2558f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 22);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [20].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [20].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 1709.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -1709.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L22.earth") == 0L) {
				Analytics.CustomEvent ("L22.earth");
				PlayerPrefs.SetInt ("L22.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel23") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("80704505322479288320000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("92233720368547758070000")) {
			// Level-23 branch covers 80704505322479288320000 up to 92233720368547758070000. Its
			// upper bound is only about 1.14 times the lower, far narrower than the eightfold
			// ranges around it, and the level-24 range grows eightfold from this upper bound.
			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel23", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
				commonClaimReward ();
				// Customize pair -2764 and 2698.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2764f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2698f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn21", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 23);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [21].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [21].gameObject.SetActive (true);
			// The main scroll moves to 2134.5 and -2134.5 for levels 23 to 26, a step of 425.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2134.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2134.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L23.earth") == 0L) {
				Analytics.CustomEvent ("L23.earth");
				PlayerPrefs.SetInt ("L23.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel24") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("92233720368547758070000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("737869762948382064560000")) {
			// Level-24 branch covers 92233720368547758070000 up to 737869762948382064560000, eight
			// times the lower bound.
			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel24", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
				commonClaimReward ();
				// Customize pair -2905 and 2840, 65 apart once negated.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -2905f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2840f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn22", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 24);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [22].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [22].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2134.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2134.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L24.earth") == 0L) {
				Analytics.CustomEvent ("L24.earth");
				PlayerPrefs.SetInt ("L24.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel25") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("737869762948382064560000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("5902958103587056516480000")) {
			// Level-25 branch covers 737869762948382064560000 up to 5902958103587056516480000,
			// eightfold again.
			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel25", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
				commonClaimReward ();
				// Customize pair -3044 and 2978.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3044f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 2978f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn23", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 25);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [23].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [23].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2134.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2134.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L25.earth") == 0L) {
				Analytics.CustomEvent ("L25.earth");
				PlayerPrefs.SetInt ("L25.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel26") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("5902958103587056516480000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("47223664828696452131840000")) {
			// Level-26 branch covers 5902958103587056516480000 up to 47223664828696452131840000.
			// Level 26 is the last level in the 2134.5 main scroll band.
			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel26", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
				commonClaimReward ();
				// Customize pair -3184 and 3118.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3184f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 3118f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn24", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 26);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [24].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [24].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2134.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2134.5f, 0f);

			if ((long)PlayerPrefs.GetInt ("L26.earth") == 0L) {
				Analytics.CustomEvent ("L26.earth");
				PlayerPrefs.SetInt ("L26.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel27") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("47223664828696452131840000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("377789318629571617064720000")) {
			// Level-27 branch covers 47223664828696452131840000 up to 377789318629571617064720000,
			// roughly eight times the lower bound.
			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel27", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
				commonClaimReward ();
				// Customize pair -3325 and 3259.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3325f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 3259f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn25", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 27);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [25].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [25].gameObject.SetActive (true);
			// The main scroll moves to 2562.7 and -2562.7 for levels 27 to 30, the last and
			// largest main scroll value, a step of 428.2.
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2562.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2562.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L27.earth") == 0L) {
				Analytics.CustomEvent ("L27.earth");
				PlayerPrefs.SetInt ("L27.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel28") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("377789318629571617064720000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("3022314549036572936437760000")) {
			// Level-28 branch covers 377789318629571617064720000 up to
			// 3022314549036572936437760000, roughly eight times the lower bound.
			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel28", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
				commonClaimReward ();
				// Customize pair -3460 and 3395, 65 apart once negated.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3460f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 3395f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn26", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 28);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [26].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [26].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2562.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2562.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L28.earth") == 0L) {
				Analytics.CustomEvent ("L28.earth");
				PlayerPrefs.SetInt ("L28.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel29") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("3022314549036572936437760000") && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse ("24178516392292583491502080000")) {
			// Level-29 branch covers 3022314549036572936437760000 up to
			// 24178516392292583491502080000, eight times the lower bound; that upper bound is also
			// the only threshold of the final branch.
			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel29", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
				commonClaimReward ();
				// Customize pair -3603 and 3537.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3603f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 3537f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn27", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 29);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [27].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [27].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2562.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2562.7f, 0f);

			if ((long)PlayerPrefs.GetInt ("L29.earth") == 0L) {
				Analytics.CustomEvent ("L29.earth");
				PlayerPrefs.SetInt ("L29.earth", 1);
			}
		} else if ((long)PlayerPrefs.GetInt ("maincurrentlevel30") == 0L && (long)PlayerPrefs.GetInt ("autoclickerthree") == 0L && (long)PlayerPrefs.GetInt ("autoclickerfour") == 0L && BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("24178516392292583491502080000")) {
			// The level-30 branch has no upper bound, so any progress at or above
			// 24178516392292583491502080000 lands here. Its unlock loops run to 30, the same bound
			// as the mainonlyonelevel clear.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			// Once this loop has run, maincurrentlevel1 to maincurrentlevel30 are all 1, so no
			// branch of the chain can pass its first test again. Later calls then leave
			// "levelindicate" and the display untouched unless those keys are set back to 0.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel30", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
				commonClaimReward ();
				// tempCustBtn28 is the highest reward flag, and -3743 and 3677 are the furthest
				// customize scroll values in the chain.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0f, -3743f);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0f, 3677f, 0f);
				PlayerPrefs.SetInt ("tempCustBtn28", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 30);
			PlayerPrefs.SetString ("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			audio.PlayOneShot (smokeweeed);
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Index 28 is the highest used in either array, which is what sets the 29-entry
			// minimum for claimGiftsProps and claimgiftLabel.
			claimGiftsProps [28].SetActive (true);
			earthPropsActivate ();
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [28].gameObject.SetActive (true);
			mainScrollViewSetValuesUP.clipOffset = new Vector2 (0f, 2562.7f);
			mainScrollViewSetValues.transform.localPosition = new Vector3 (0f, -2562.7f, 0f);

			// "L30.earth" is the last one-time event; nothing runs after the chain, so a call that
			// matches no branch returns without side effects.
			if ((long)PlayerPrefs.GetInt ("L30.earth") == 0L) {
				Analytics.CustomEvent ("L30.earth");
				PlayerPrefs.SetInt ("L30.earth", 1);
			}
		}
	}
}
