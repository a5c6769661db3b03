/*
 * Shows timed speech bubbles for the staff characters, one floor at a time, driven by a counter
 * that this method advances on each call. When the tutorial flag is set and the edit menu is not
 * suppressing bubbles, counter values 20 to 30 try floors 1 to 7 in order. The first floor whose
 * flag is on and whose reputation values allow a character shows one randomly chosen character
 * with one randomly chosen line. Showing a bubble hides every other bubble and raises a per-floor
 * flag plus floorOneTimeBubble, which block further bubbles until the counter passes 30; then the
 * counter returns to 0, all bubbles are hidden and the flags are cleared. The parallel arrays
 * AllGameCharactersBubbles, thinkingBubbleObjects, normalBubbleObject and BubbleObjectLabel share
 * one index per character, and that index equals the number in the character's reputationLevel
 * key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// The bubble cycle is counted in calls to this method, because each call that passes the gate
	/// adds one to floorBubbletime. The method reads reputation values from PlayerPrefs as decimal
	/// strings and writes only scene objects, labels and fields of this class. The four bubble
	/// arrays must hold at least 29 entries, indices 0 to 28, because floor 7 uses index 28. Each
	/// comment array must hold every index its draw can reach.
	/// </summary>
	void floorBubble()
	{
		// Nothing happens, not even counting, unless the PlayerPrefs int under "tut8done" is
		// exactly 1 and editmenuNoBubbleBool is false. GetInt returns 0 for a missing key, so
		// until that key is written the counter stays at its current value and no bubble is shown
		// or hidden here.
		if(PlayerPrefs.GetInt("tut8done") == 1 && editmenuNoBubbleBool == false)
		{
			// The counter climbs by one per qualifying call and is set back to 0 on the call after
			// it reaches 30, so one full cycle is 31 calls. Calls that leave it between 1 and 19
			// have no visible effect.
			floorBubbletime += 1;
			
			// Values 20 to 30 inclusive form the window in which a bubble may appear, eleven calls
			// per cycle. The floor blocks run on every call in the window, but the flags they
			// raise mean only the first successful call shows anything. Example: if floor 1
			// succeeds at 20, calls at 21 to 30 find floorOneTimeBubble true and skip every floor,
			// so that bubble stays up until the reset at 31.
			if(floorBubbletime >= 20 && floorBubbletime <= 30)
			{
				// Floor 1 is tried first and needs the floor1 flag on and no bubble shown yet in
				// this cycle. Its characters are indices 0 to 4, one for each key from
				// reputationLevel0 to reputationLevel4. If no tier below matches,
				// floorOneTimeBubble stays false and the later floors are still tried on this same
				// call.
				if(floor1 == true && floorOneTimeBubble == false)
				{
					// Tiers are tested from the widest to the narrowest, and the first that holds
					// is used. This one needs reputationLevel0 to reputationLevel4 all at 1 or
					// more. Each key must hold a decimal integer string, because BigInteger.Parse
					// throws on other text. Every tier needs an unbroken run of levels from
					// reputationLevel0 upward, so the number of eligible characters is the length
					// of that run, up to five. Example: levels 0, 1 and 3 at 1 or more and level 2
					// at 0 gives the two-character tier, because level 3 lies beyond the break.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel4")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel3")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1 && floor1Once == false)
					{
						// Every character bubble is hidden before one is shown, so a bubble left
						// from an earlier choice is cleared and only the entry picked below is
						// switched on again.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range with int arguments excludes the upper bound, so r is 0 to 4
						// with one chance in five each, and r is used directly as the character
						// index on this floor. Example: r = 2 shows entry 2 with the Cashier
						// arrays.
						int r = Random.Range (0, 5);
						// r = 4 selects index 4, which pairs with reputationLevel4 and the
						// Securityguard1 arrays.
						if (r == 4)
						{
							// The character's own bubble entry is switched on. The thinking and
							// normal objects at the same index are then set to opposite states, so
							// only one bubble style shows.
							AllGameCharactersBubbles[4].SetActive(true);
							// b is 0 to 9. Values 5 to 9 show Securityguard1CommentsThinking[b -
							// 5] and 0 to 4 show Securityguard1CommentsNormal[b], so each array
							// needs five entries and each style comes up half the time. Example: b
							// = 7 shows thinking entry 2.
							int b = Random.Range (0, 10);
							// Each branch sets the thinking object and the normal object for index
							// 4 before writing the label, so the visible style always matches the
							// array the text came from. The tests are separate ifs rather than
							// else-ifs, but b holds a single value, so exactly one branch runs.
							if (b == 9) {
								thinkingBubbleObjects[4].SetActive(true);
								normalBubbleObject[4].SetActive(false);
								BubbleObjectLabel [4].text = Securityguard1CommentsThinking [4];
							}
							if (b == 8) {
								thinkingBubbleObjects[4].SetActive(true);
								normalBubbleObject[4].SetActive(false);
								BubbleObjectLabel [4].text = Securityguard1CommentsThinking [3];
							}
							if (b == 7) {
								thinkingBubbleObjects[4].SetActive(true);
								normalBubbleObject[4].SetActive(false);
								BubbleObjectLabel [4].text = Securityguard1CommentsThinking [2];
							}
							if (b == 6) {
								thinkingBubbleObjects[4].SetActive(true);
								normalBubbleObject[4].SetActive(false);
								BubbleObjectLabel [4].text = Securityguard1CommentsThinking [1];
							}
							if (b == 5) {
								thinkingBubbleObjects[4].SetActive(true);
								normalBubbleObject[4].SetActive(false);
								BubbleObjectLabel [4].text = Securityguard1CommentsThinking [0];
							}
							// From b = 4 down, the normal style is used. The normal index equals
							// b, so b = 4 shows the last normal entry.
							if (b == 4) {
								thinkingBubbleObjects[4].SetActive(false);
								normalBubbleObject[4].SetActive(true);
								BubbleObjectLabel [4].text = Securityguard1CommentsNormal [4];
							}
							if (b == 3) {
								thinkingBubbleObjects[4].SetActive(false);
								normalBubbleObject[4].SetActive(true);
								BubbleObjectLabel [4].text = Securityguard1CommentsNormal [3];
							}
							if (b == 2) {
								thinkingBubbleObjects[4].SetActive(false);
								normalBubbleObject[4].SetActive(true);
								BubbleObjectLabel [4].text = Securityguard1CommentsNormal [2];
							}
							if (b == 1) {
								thinkingBubbleObjects[4].SetActive(false);
								normalBubbleObject[4].SetActive(true);
								BubbleObjectLabel [4].text = Securityguard1CommentsNormal [1];
							}
							if (b == 0) {
								thinkingBubbleObjects[4].SetActive(false);
								normalBubbleObject[4].SetActive(true);
								BubbleObjectLabel [4].text = Securityguard1CommentsNormal [0];
							}
						}
						// r = 3 selects index 3, which pairs with reputationLevel3 and the
						// Cleaner1 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[3].SetActive(true);
							// o is 0 to 8. Values 4 to 8 show Cleaner1CommentsThinking[o - 4],
							// five entries, and 0 to 3 show Cleaner1CommentsNormal[o], four
							// entries, so thinking comes up five times in nine. Example: o = 4
							// shows thinking entry 0.
							int o = Random.Range (0, 9);
							if (o == 8) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [0];
							}
							// At o = 3 the normal array takes over. Its highest index used is 3,
							// so four normal entries are enough for this draw.
							if (o == 3) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [0];
							} 
						}
						// r = 2 selects index 2, which pairs with reputationLevel2 and the Cashier
						// arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[2].SetActive(true);
							// p is 0 to 10. Values 6 to 10 show CashierCommentsThinking[p - 6],
							// entries 0 to 4, and 0 to 5 show CashierCommentsNormal[p], entries 0
							// to 5, so normal comes up six times in eleven. Example: p = 6 shows
							// thinking entry 0 and p = 5 shows normal entry 5.
							int p = Random.Range (0, 11);
							if (p == 10) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [0];
							}
							// p = 5 is the highest normal value, so CashierCommentsNormal needs
							// six entries while the thinking array needs only five.
							if (p == 5) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [0];
							}
						}
						// r = 1 selects index 1, which pairs with reputationLevel1 and the
						// Barista1 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[1].SetActive(true);
							// s is 0 to 8. Values 4 to 8 show Barista1CommentsThinking[s - 4] and
							// 0 to 3 show Barista1CommentsNormal[s]. Example: s = 8 shows thinking
							// entry 4, and s = 0 shows normal entry 0.
							int s = Random.Range (0, 9);
							if (s == 8) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [4];
							}
							if (s == 7) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [3];
							}
							if (s == 6) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [2];
							}
							if (s == 5) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [1];
							}
							if (s == 4) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [0];
							}
							// s = 3 is the first normal value. The four values 0 to 3 map straight
							// onto normal indices 0 to 3.
							if (s == 3) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [3];
							}
							if (s == 2) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [2];
							}
							if (s == 1) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [1];
							}
							if (s == 0) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [0];
							}
						}
						// r = 0 selects index 0, which pairs with reputationLevel0 and the Founder
						// arrays. Because every floor-1 tier needs reputationLevel0, this is the
						// only character that every floor-1 tier can pick.
						if (r == 0)
						{
							AllGameCharactersBubbles[0].SetActive(true);
							// This i is a new local, separate from the loop counter above, whose
							// scope ended with the loop. i is 0 to 11. Values 6 to 11 show
							// FounderCommentsThinking[i - 6] and 0 to 5 show
							// FounderCommentsNormal[i], six entries each, so each style comes up
							// half the time. Example: i = 9 shows thinking entry 3, a chance of
							// 1/5 times 1/12, one in sixty, in this tier.
							int i = Random.Range (0, 12);
							if (i == 11) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [5];
							}
							if (i == 10) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [4];
							}
							if (i == 9) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [3];
							}
							if (i == 8) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [2];
							}
							if (i == 7) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [1];
							}
							if (i == 6) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [0];
							}
							// From i = 5 down, normal lines are used, indexed by i itself.
							if (i == 5) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [5];
							}
							if (i == 4) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [0];
							}
						}
						
						// Both flags are raised together once a bubble is chosen.
						// floorOneTimeBubble stops every floor block for the rest of the cycle,
						// and floor1Once stops the floor-1 tiers. Both are cleared only by the
						// reset after the counter passes 30.
						floor1Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel3")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1 && floor1Once == false)
					{
						// Reached when the five-character test failed but reputationLevel0 to
						// reputationLevel3 are all at 1 or more. Only indices 0 to 3 can be chosen
						// here. All bubbles are hidden first, as in the wider tier.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3 with one chance in four each, so index 4 cannot come up in
						// this tier. Example: r = 3 selects the Cleaner1 character.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 3 and the Cleaner1 arrays, as in the five-character
						// tier.
						if (r == 3)
						{
							AllGameCharactersBubbles[3].SetActive(true);
							// This draw uses the same split as the Cleaner1 draw above, with b in
							// place of o. Values 4 to 8 give thinking entries 0 to 4, and 0 to 3
							// give normal entries 0 to 3. Example: b = 8 shows thinking entry 4.
							int b = Random.Range (0, 9);
							if (b == 8) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [4];
							}
							if (b == 7) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [3];
							}
							if (b == 6) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [2];
							}
							if (b == 5) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [1];
							}
							if (b == 4) {
								thinkingBubbleObjects[3].SetActive(true);
								normalBubbleObject[3].SetActive(false);
								BubbleObjectLabel [3].text = Cleaner1CommentsThinking [0];
							}
							if (b == 3) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [3];
							}
							if (b == 2) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [2];
							}
							if (b == 1) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [1];
							}
							if (b == 0) {
								thinkingBubbleObjects[3].SetActive(false);
								normalBubbleObject[3].SetActive(true);
								BubbleObjectLabel [3].text = Cleaner1CommentsNormal [0];
							} 
						}
						// r = 2 maps to index 2 and the Cashier arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[2].SetActive(true);
							// The Cashier split is the same as before: 6 to 10 give thinking
							// entries p - 6, and 0 to 5 give normal entries p. Example: p = 10
							// shows thinking entry 4.
							int p = Random.Range (0, 11);
							if (p == 10) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [0];
							}
							if (p == 5) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [0];
							}
						}
						// r = 1 maps to index 1 and the Barista1 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[1].SetActive(true);
							// Values 4 to 8 show Barista1CommentsThinking[s - 4], and 0 to 3 show
							// Barista1CommentsNormal[s]. Example: s = 5 shows thinking entry 1.
							int s = Random.Range (0, 9);
							if (s == 8) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [4];
							}
							if (s == 7) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [3];
							}
							if (s == 6) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [2];
							}
							if (s == 5) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [1];
							}
							if (s == 4) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [0];
							}
							if (s == 3) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [3];
							}
							if (s == 2) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [2];
							}
							if (s == 1) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [1];
							}
							if (s == 0) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [0];
							}
						}
						// r = 0 maps to index 0 and the Founder arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[0].SetActive(true);
							// Values 6 to 11 give FounderCommentsThinking[i - 6], and 0 to 5 give
							// FounderCommentsNormal[i]. Example: i = 6 shows thinking entry 0, and
							// i = 0 shows normal entry 0.
							int i = Random.Range (0, 12);
							if (i == 11) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [5];
							}
							if (i == 10) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [4];
							}
							if (i == 9) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [3];
							}
							if (i == 8) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [2];
							}
							if (i == 7) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [1];
							}
							if (i == 6) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [0];
							}
							if (i == 5) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [5];
							}
							if (i == 4) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [0];
							}
						}
						
						// These are the same two flags as in the wider tier, so whichever floor-1
						// tier matched, the floor is closed until the reset.
						floor1Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1 && floor1Once == false)
					{
						// Reached when reputationLevel0 to reputationLevel2 are all at 1 or more
						// but reputationLevel3 is below 1. Only indices 0 to 2 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, one chance in three each. Example: r = 2 selects the
						// Cashier character at index 2.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 2 and the Cashier arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[2].SetActive(true);
							// As elsewhere for the Cashier, p from 6 to 10 shows thinking entry p
							// - 6 and p from 0 to 5 shows normal entry p. Example: p = 8 shows
							// thinking entry 2.
							int p = Random.Range (0, 11);
							if (p == 10) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[2].SetActive(true);
								normalBubbleObject[2].SetActive(false);
								BubbleObjectLabel [2].text = CashierCommentsThinking [0];
							}
							if (p == 5) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[2].SetActive(false);
								normalBubbleObject[2].SetActive(true);
								BubbleObjectLabel [2].text = CashierCommentsNormal [0];
							}
						}
						// r = 1 maps to index 1 and the Barista1 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[1].SetActive(true);
							// s from 4 to 8 shows thinking entry s - 4, and s from 0 to 3 shows
							// normal entry s. Example: s = 2 shows normal entry 2.
							int s = Random.Range (0, 9);
							if (s == 8) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [4];
							}
							if (s == 7) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [3];
							}
							if (s == 6) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [2];
							}
							if (s == 5) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [1];
							}
							if (s == 4) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [0];
							}
							if (s == 3) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [3];
							}
							if (s == 2) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [2];
							}
							if (s == 1) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [1];
							}
							if (s == 0) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [0];
							}
						}
						// r = 0 maps to index 0 and the Founder arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[0].SetActive(true);
							// i from 6 to 11 shows thinking entry i - 6, and i from 0 to 5 shows
							// normal entry i. With three characters, a given Founder line has a
							// chance of 1/3 times 1/12, one in thirty-six.
							int i = Random.Range (0, 12);
							if (i == 11) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [5];
							}
							if (i == 10) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [4];
							}
							if (i == 9) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [3];
							}
							if (i == 8) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [2];
							}
							if (i == 7) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [1];
							}
							if (i == 6) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [0];
							}
							if (i == 5) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [5];
							}
							if (i == 4) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle, as in the wider tiers.
						floor1Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1 && floor1Once == false)
					{
						// Reached when reputationLevel0 and reputationLevel1 are at 1 or more and
						// reputationLevel2 is below 1. Only indices 0 and 1 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1 with even chance. Example: r = 1 selects the Barista1
						// character.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 1 and the Barista1 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[1].SetActive(true);
							// s from 4 to 8 gives Barista1CommentsThinking[s - 4], and s from 0 to
							// 3 gives Barista1CommentsNormal[s]. Example: s = 6 shows thinking
							// entry 2.
							int s = Random.Range (0, 9);
							if (s == 8) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [4];
							}
							if (s == 7) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [3];
							}
							if (s == 6) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [2];
							}
							if (s == 5) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [1];
							}
							if (s == 4) {
								thinkingBubbleObjects[1].SetActive(true);
								normalBubbleObject[1].SetActive(false);
								BubbleObjectLabel [1].text = Barista1CommentsThinking [0];
							}
							if (s == 3) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [3];
							}
							if (s == 2) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [2];
							}
							if (s == 1) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [1];
							}
							if (s == 0) {
								thinkingBubbleObjects[1].SetActive(false);
								normalBubbleObject[1].SetActive(true);
								BubbleObjectLabel [1].text = Barista1CommentsNormal [0];
							}
						}
						// r = 0 maps to index 0 and the Founder arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[0].SetActive(true);
							// i from 6 to 11 gives FounderCommentsThinking[i - 6], and i from 0 to
							// 5 gives FounderCommentsNormal[i]. Example: i = 11 shows thinking
							// entry 5.
							int i = Random.Range (0, 12);
							if (i == 11) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [5];
							}
							if (i == 10) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [4];
							}
							if (i == 9) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [3];
							}
							if (i == 8) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [2];
							}
							if (i == 7) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [1];
							}
							if (i == 6) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [0];
							}
							if (i == 5) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [5];
							}
							if (i == 4) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [0];
							}
						}
						
						// Both flags are raised, closing floor 1 and every later floor until the
						// reset.
						floor1Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1 && floor1Once == false)
					{
						// The narrowest floor-1 tier needs only reputationLevel0 at 1 or more, so
						// only index 0 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) can only return 0, so r is always 0 and the test
						// below always passes.
						int r = Random.Range (0, 1);
						// The single eligible character is index 0, with the Founder arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[0].SetActive(true);
							// i from 6 to 11 gives thinking entry i - 6, and i from 0 to 5 gives
							// normal entry i. Each of the twelve lines has one chance in twelve
							// here.
							int i = Random.Range (0, 12);
							if (i == 11) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [5];
							}
							if (i == 10) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [4];
							}
							if (i == 9) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [3];
							}
							if (i == 8) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [2];
							}
							if (i == 7) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [1];
							}
							if (i == 6) {
								thinkingBubbleObjects[0].SetActive(true);
								normalBubbleObject[0].SetActive(false);
								BubbleObjectLabel [0].text = FounderCommentsThinking [0];
							}
							if (i == 5) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [5];
							}
							if (i == 4) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[0].SetActive(false);
								normalBubbleObject[0].SetActive(true);
								BubbleObjectLabel [0].text = FounderCommentsNormal [0];
							}
						}
						
						// After this, the floor-1 block and all later floor blocks are skipped
						// until the counter passes 30.
						floor1Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 2 is tried only while no bubble has been shown in this cycle. That holds
				// when floor1 is off or when no floor-1 tier matched. Its characters are indices 5
				// to 8, keyed by reputationLevel5 to reputationLevel8.
				if(floor2 == true && floorOneTimeBubble == false)
				{
					// The widest floor-2 tier needs reputationLevel5 to reputationLevel8 all at 1
					// or more. As on floor 1, each narrower tier drops the highest level, so the
					// eligible count is the length of the unbroken run from reputationLevel5
					// upward, up to four. Example: levels 5 and 6 set and level 7 at 0 gives the
					// two-character tier, whatever level 8 holds.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel7")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel6")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1 && floor2Once == false)
					{
						// All bubbles are hidden, including any from other floors, before the
						// chosen floor-2 character is shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 5 + r. Example: r = 3 shows
						// index 8 and r = 0 shows index 5.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 8, which pairs with reputationLevel8 and the Waiter2
						// arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[8].SetActive(true);
							// b is 0 to 8. Values 4 to 8 show Waiter2CommentsThinking[b - 4], five
							// entries, and 0 to 3 show Waiter2CommentsNormal[b], four entries.
							// Example: b = 4 shows thinking entry 0.
							int b = Random.Range (0, 9);
							if (b == 8) {
								thinkingBubbleObjects[8].SetActive(true);
								normalBubbleObject[8].SetActive(false);
								BubbleObjectLabel [8].text = Waiter2CommentsThinking [4];
							}
							if (b == 7) {
								thinkingBubbleObjects[8].SetActive(true);
								normalBubbleObject[8].SetActive(false);
								BubbleObjectLabel [8].text = Waiter2CommentsThinking [3];
							}
							if (b == 6) {
								thinkingBubbleObjects[8].SetActive(true);
								normalBubbleObject[8].SetActive(false);
								BubbleObjectLabel [8].text = Waiter2CommentsThinking [2];
							}
							if (b == 5) {
								thinkingBubbleObjects[8].SetActive(true);
								normalBubbleObject[8].SetActive(false);
								BubbleObjectLabel [8].text = Waiter2CommentsThinking [1];
							}
							if (b == 4) {
								thinkingBubbleObjects[8].SetActive(true);
								normalBubbleObject[8].SetActive(false);
								BubbleObjectLabel [8].text = Waiter2CommentsThinking [0];
							}
							// From b = 3 down, the normal bubble is shown with the normal array,
							// indexed by b.
							if (b == 3) {
								thinkingBubbleObjects[8].SetActive(false);
								normalBubbleObject[8].SetActive(true);
								BubbleObjectLabel [8].text = Waiter2CommentsNormal [3];
							}
							if (b == 2) {
								thinkingBubbleObjects[8].SetActive(false);
								normalBubbleObject[8].SetActive(true);
								BubbleObjectLabel [8].text = Waiter2CommentsNormal [2];
							}
							if (b == 1) {
								thinkingBubbleObjects[8].SetActive(false);
								normalBubbleObject[8].SetActive(true);
								BubbleObjectLabel [8].text = Waiter2CommentsNormal [1];
							}
							if (b == 0) {
								thinkingBubbleObjects[8].SetActive(false);
								normalBubbleObject[8].SetActive(true);
								BubbleObjectLabel [8].text = Waiter2CommentsNormal [0];
							}
						}
						// r = 2 maps to index 7, which pairs with reputationLevel7 and the
						// Cleaner2 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[7].SetActive(true);
							// c is 0 to 7. Values 4 to 7 show Cleaner2CommentsThinking[c - 4] and
							// 0 to 3 show Cleaner2CommentsNormal[c], four entries each, so each
							// style comes up half the time. Example: c = 7 shows thinking entry 3.
							int c = Random.Range (0, 8);
							if (c == 7) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [3];
							}
							if (c == 6) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [2];
							}
							if (c == 5) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [1];
							}
							if (c == 4) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [0];
							}
							if (c == 3) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [0];
							}
						}
						// r = 1 maps to index 6, which pairs with reputationLevel6 and the
						// Barista2 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[6].SetActive(true);
							// di is 0 to 8. Values 4 to 8 show Barista2CommentsThinking[di - 4]
							// and 0 to 3 show Barista2CommentsNormal[di]. Example: di = 5 shows
							// thinking entry 1.
							int di = Random.Range (0, 9);
							if (di == 8) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [4];
							}
							if (di == 7) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [3];
							}
							if (di == 6) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [2];
							}
							if (di == 5) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [1];
							}
							if (di == 4) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [0];
							}
							if (di == 3) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [3];
							}
							if (di == 2) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [2];
							}
							if (di == 1) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [1];
							}
							if (di == 0) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [0];
							}
						}
						// r = 0 maps to index 5, which pairs with reputationLevel5 and the Chef
						// arrays. Every floor-2 tier needs reputationLevel5, so every tier can
						// pick this character.
						if (r == 0)
						{
							AllGameCharactersBubbles[5].SetActive(true);
							// g is 0 to 8. Values 4 to 8 show ChefCommentsThinking[g - 4] and 0 to
							// 3 show ChefCommentsNormal[g]. Example: g = 3 shows normal entry 3.
							int g = Random.Range (0, 9);
							if (g == 8) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [4];
							}
							if (g == 7) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [3];
							}
							if (g == 6) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [2];
							}
							if (g == 5) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [1];
							}
							if (g == 4) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [0];
							}
							if (g == 3) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [3];
							}
							if (g == 2) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [2];
							}
							if (g == 1) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [1];
							}
							if (g == 0) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [0];
							}
						}
						
						// floor2Once closes the floor-2 tiers and floorOneTimeBubble closes every
						// floor block, including floors 3 to 7 on this same call.
						floor2Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel7")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel6")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1 && floor2Once == false)
					{
						// Reached when reputationLevel5 to reputationLevel7 are all at 1 or more
						// but reputationLevel8 is below 1. Indices 5 to 7 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is again 5 + r. Example: r = 1 shows index 6.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 7 and the Cleaner2 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[7].SetActive(true);
							// c is 0 to 7. Values 4 to 7 show Cleaner2CommentsThinking[c - 4] and
							// 0 to 3 show Cleaner2CommentsNormal[c]; the thinking array holds four
							// entries, so c never reaches 8.
							int c = Random.Range (0, 8);
							if (c == 8) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [4];
							}
							if (c == 7) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [3];
							}
							if (c == 6) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [2];
							}
							if (c == 5) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [1];
							}
							if (c == 4) {
								thinkingBubbleObjects[7].SetActive(true);
								normalBubbleObject[7].SetActive(false);
								BubbleObjectLabel [7].text = Cleaner2CommentsThinking [0];
							}
							if (c == 3) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[7].SetActive(false);
								normalBubbleObject[7].SetActive(true);
								BubbleObjectLabel [7].text = Cleaner2CommentsNormal [0];
							}
						}
						// r = 1 maps to index 6 and the Barista2 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[6].SetActive(true);
							// di from 4 to 8 gives Barista2CommentsThinking[di - 4], and di from 0
							// to 3 gives Barista2CommentsNormal[di]. Example: di = 8 shows
							// thinking entry 4.
							int di = Random.Range (0, 9);
							if (di == 8) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [4];
							}
							if (di == 7) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [3];
							}
							if (di == 6) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [2];
							}
							if (di == 5) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [1];
							}
							if (di == 4) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [0];
							}
							if (di == 3) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [3];
							}
							if (di == 2) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [2];
							}
							if (di == 1) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [1];
							}
							if (di == 0) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [0];
							}
						}
						// r = 0 maps to index 5 and the Chef arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[5].SetActive(true);
							// g from 4 to 8 gives ChefCommentsThinking[g - 4], and g from 0 to 3
							// gives ChefCommentsNormal[g]. Example: g = 6 shows thinking entry 2.
							int g = Random.Range (0, 9);
							if (g == 8) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [4];
							}
							if (g == 7) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [3];
							}
							if (g == 6) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [2];
							}
							if (g == 5) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [1];
							}
							if (g == 4) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [0];
							}
							if (g == 3) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [3];
							}
							if (g == 2) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [2];
							}
							if (g == 1) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [1];
							}
							if (g == 0) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [0];
							}
						}
						
						// The floor is closed for the rest of this cycle.
						floor2Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel6")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1 && floor2Once == false)
					{
						// Reached when reputationLevel5 and reputationLevel6 are at 1 or more and
						// reputationLevel7 is below 1. Indices 5 and 6 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 5 or 6 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 6 and the Barista2 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[6].SetActive(true);
							// di from 4 to 8 shows thinking entry di - 4, and di from 0 to 3 shows
							// normal entry di. Example: di = 1 shows normal entry 1.
							int di = Random.Range (0, 9);
							if (di == 8) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [4];
							}
							if (di == 7) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [3];
							}
							if (di == 6) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [2];
							}
							if (di == 5) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [1];
							}
							if (di == 4) {
								thinkingBubbleObjects[6].SetActive(true);
								normalBubbleObject[6].SetActive(false);
								BubbleObjectLabel [6].text = Barista2CommentsThinking [0];
							}
							if (di == 3) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [3];
							}
							if (di == 2) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [2];
							}
							if (di == 1) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [1];
							}
							if (di == 0) {
								thinkingBubbleObjects[6].SetActive(false);
								normalBubbleObject[6].SetActive(true);
								BubbleObjectLabel [6].text = Barista2CommentsNormal [0];
							}
						}
						// r = 0 maps to index 5 and the Chef arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[5].SetActive(true);
							// g from 4 to 8 shows thinking entry g - 4, and g from 0 to 3 shows
							// normal entry g. Example: g = 8 shows thinking entry 4.
							int g = Random.Range (0, 9);
							if (g == 8) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [4];
							}
							if (g == 7) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [3];
							}
							if (g == 6) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [2];
							}
							if (g == 5) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [1];
							}
							if (g == 4) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [0];
							}
							if (g == 3) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [3];
							}
							if (g == 2) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [2];
							}
							if (g == 1) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [1];
							}
							if (g == 0) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-2 tiers.
						floor2Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1 && floor2Once == false)
					{
						// The narrowest floor-2 tier needs only reputationLevel5 at 1 or more, so
						// only index 5 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so the Chef character at index 5 is
						// always chosen here.
						int r = Random.Range (0, 1);
						// r is always 0 here, so this branch always runs.
						if (r == 0)
						{
							AllGameCharactersBubbles[5].SetActive(true);
							// g from 4 to 8 gives ChefCommentsThinking[g - 4], and g from 0 to 3
							// gives ChefCommentsNormal[g]. Thinking comes up five times in nine.
							int g = Random.Range (0, 9);
							if (g == 8) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [4];
							}
							if (g == 7) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [3];
							}
							if (g == 6) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [2];
							}
							if (g == 5) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [1];
							}
							if (g == 4) {
								thinkingBubbleObjects[5].SetActive(true);
								normalBubbleObject[5].SetActive(false);
								BubbleObjectLabel [5].text = ChefCommentsThinking [0];
							}
							if (g == 3) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [3];
							}
							if (g == 2) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [2];
							}
							if (g == 1) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [1];
							}
							if (g == 0) {
								thinkingBubbleObjects[5].SetActive(false);
								normalBubbleObject[5].SetActive(true);
								BubbleObjectLabel [5].text = ChefCommentsNormal [0];
							}
						}
						
						// The floor is closed until the counter passes 30.
						floor2Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 3 is tried only while no bubble has been shown in this cycle. Its
				// characters are indices 9 to 12, keyed by reputationLevel9 to reputationLevel12.
				if(floor3 == true && floorOneTimeBubble == false)
				{
					// The widest floor-3 tier needs reputationLevel9 to reputationLevel12 all at 1
					// or more. The narrower tiers drop level 12, then 11, then 10, so the eligible
					// count is the unbroken run from reputationLevel9 upward.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel12")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel10")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1 && floor3Once == false)
					{
						// All bubbles are hidden before the floor-3 pick.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 9 + r. Example: r = 2 shows
						// index 11.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 12, which pairs with reputationLevel12 and the
						// Waiter3 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[12].SetActive(true);
							// p is 0 to 11. Values 6 to 11 show Waiter3CommentsThinking[p - 6] and
							// 0 to 5 show Waiter3CommentsNormal[p], six entries each. Example: p =
							// 11 shows thinking entry 5.
							int p = Random.Range (0, 12);
							if (p == 11) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [5];
							}
							if (p == 10) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[12].SetActive(true);
								normalBubbleObject[12].SetActive(false);
								BubbleObjectLabel [12].text = Waiter3CommentsThinking [0];
							}
							// From p = 5 down, normal lines are used, indexed by p.
							if (p == 5) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[12].SetActive(false);
								normalBubbleObject[12].SetActive(true);
								BubbleObjectLabel [12].text = Waiter3CommentsNormal [0];
							}
						}
						// r = 2 maps to index 11, which pairs with reputationLevel11 and the
						// Cleaner3 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[11].SetActive(true);
							// i is 0 to 8. Values 4 to 8 show Cleaner3CommentsThinking[i - 4], five
							// entries. Values 0 to 3 show Cleaner3CommentsNormal[i], four entries.
							// Thinking comes up five times in nine; the array has no entry 5, so i
							// never reaches 9.
							int i = Random.Range (0, 9);
							if (i == 9) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [5];
							}
							if (i == 8) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [0];
							}
						}
						// r = 1 maps to index 10, which pairs with reputationLevel10 and the
						// Barista3 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[10].SetActive(true);
							// o is 0 to 9. Values 4 to 9 show Barista3CommentsThinking[o - 4], six
							// entries, and 0 to 3 show Barista3CommentsNormal[o], four entries, so
							// thinking comes up six times in ten. Example: o = 9 shows thinking
							// entry 5.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [5];
							}
							if (o == 8) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [0];
							}
							// o = 3 is the first normal value. Only four normal lines are
							// reachable for this character.
							if (o == 3) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [0];
							}
						}
						// r = 0 maps to index 9, which pairs with reputationLevel9 and the
						// VeterinaryAssistant arrays. This character is eligible in every floor-3
						// tier.
						if (r == 0)
						{
							AllGameCharactersBubbles[9].SetActive(true);
							// uuu is 0 to 7. Values 4 to 7 show
							// VeterinaryAssistantCommentsThinking[uuu - 4] and 0 to 3 show
							// VeterinaryAssistantCommentsNormal[uuu], four entries each. Example:
							// uuu = 5 shows thinking entry 1.
							int uuu = Random.Range (0, 8);
							if (uuu == 7) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [3];
							}
							if (uuu == 6) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [2];
							}
							if (uuu == 5) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [1];
							}
							if (uuu == 4) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [0];
							}
							if (uuu == 3) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [3];
							}
							if (uuu == 2) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [2];
							}
							if (uuu == 1) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [1];
							}
							if (uuu == 0) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [0];
							}
						}
						
						// floor3Once and floorOneTimeBubble close floor 3 and all later floors
						// until the reset.
						floor3Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel10")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1 && floor3Once == false)
					{
						// Reached when reputationLevel9 to reputationLevel11 are at 1 or more and
						// reputationLevel12 is below 1. Indices 9 to 11 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is 9 + r. Example: r = 0 shows index 9.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 11 and the Cleaner3 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[11].SetActive(true);
							// i is 0 to 8. Values 4 to 8 show Cleaner3CommentsThinking[i - 4] (five
							// entries) and 0 to 3 show Cleaner3CommentsNormal[i]. Example: i = 3
							// shows normal entry 3.
							int i = Random.Range (0, 9);
							if (i == 9) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [5];
							}
							if (i == 8) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[11].SetActive(true);
								normalBubbleObject[11].SetActive(false);
								BubbleObjectLabel [11].text = Cleaner3CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[11].SetActive(false);
								normalBubbleObject[11].SetActive(true);
								BubbleObjectLabel [11].text = Cleaner3CommentsNormal [0];
							}
						}
						// r = 1 maps to index 10 and the Barista3 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[10].SetActive(true);
							// o from 4 to 9 gives Barista3CommentsThinking[o - 4], and o from 0 to
							// 3 gives Barista3CommentsNormal[o]. Example: o = 6 shows thinking
							// entry 2.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [5];
							}
							if (o == 8) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [0];
							}
							if (o == 3) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [0];
							}
						}
						// r = 0 maps to index 9 and the VeterinaryAssistant arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[9].SetActive(true);
							// uuu from 4 to 7 gives thinking entry uuu - 4, and uuu from 0 to 3
							// gives normal entry uuu. Example: uuu = 7 shows thinking entry 3.
							int uuu = Random.Range (0, 8);
							if (uuu == 7) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [3];
							}
							if (uuu == 6) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [2];
							}
							if (uuu == 5) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [1];
							}
							if (uuu == 4) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [0];
							}
							if (uuu == 3) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [3];
							}
							if (uuu == 2) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [2];
							}
							if (uuu == 1) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [1];
							}
							if (uuu == 0) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle.
						floor3Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel10")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1 && floor3Once == false)
					{
						// Reached when reputationLevel9 and reputationLevel10 are at 1 or more and
						// reputationLevel11 is below 1. Indices 9 and 10 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 9 or 10 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 10 and the Barista3 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[10].SetActive(true);
							// o from 4 to 9 shows thinking entry o - 4, and o from 0 to 3 shows
							// normal entry o. Example: o = 2 shows normal entry 2.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [5];
							}
							if (o == 8) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[10].SetActive(true);
								normalBubbleObject[10].SetActive(false);
								BubbleObjectLabel [10].text = Barista3CommentsThinking [0];
							}
							if (o == 3) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[10].SetActive(false);
								normalBubbleObject[10].SetActive(true);
								BubbleObjectLabel [10].text = Barista3CommentsNormal [0];
							}
						}
						// r = 0 maps to index 9 and the VeterinaryAssistant arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[9].SetActive(true);
							// uuu from 4 to 7 shows thinking entry uuu - 4, and uuu from 0 to 3
							// shows normal entry uuu. Example: uuu = 4 shows thinking entry 0.
							int uuu = Random.Range (0, 8);
							if (uuu == 7) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [3];
							}
							if (uuu == 6) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [2];
							}
							if (uuu == 5) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [1];
							}
							if (uuu == 4) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [0];
							}
							if (uuu == 3) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [3];
							}
							if (uuu == 2) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [2];
							}
							if (uuu == 1) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [1];
							}
							if (uuu == 0) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-3 tiers.
						floor3Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1 && floor3Once == false)
					{
						// The narrowest floor-3 tier needs only reputationLevel9 at 1 or more, so
						// only index 9 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so index 9 is always chosen.
						int r = Random.Range (0, 1);
						// This test always passes, because r is always 0 here.
						if (r == 0)
						{
							AllGameCharactersBubbles[9].SetActive(true);
							// uuu from 4 to 7 gives VeterinaryAssistantCommentsThinking[uuu - 4],
							// and uuu from 0 to 3 gives VeterinaryAssistantCommentsNormal[uuu].
							// Each of the eight lines has one chance in eight.
							int uuu = Random.Range (0, 8);
							if (uuu == 7) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [3];
							}
							if (uuu == 6) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [2];
							}
							if (uuu == 5) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [1];
							}
							if (uuu == 4) {
								thinkingBubbleObjects[9].SetActive(true);
								normalBubbleObject[9].SetActive(false);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsThinking [0];
							}
							if (uuu == 3) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [3];
							}
							if (uuu == 2) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [2];
							}
							if (uuu == 1) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [1];
							}
							if (uuu == 0) {
								thinkingBubbleObjects[9].SetActive(false);
								normalBubbleObject[9].SetActive(true);
								BubbleObjectLabel [9].text = VeterinaryAssistantCommentsNormal [0];
							}
						}

						// The floor is closed until the counter passes 30.
						floor3Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 4 is tried only while no bubble has been shown in this cycle. Its
				// characters are indices 13 to 16, keyed by reputationLevel13 to
				// reputationLevel16.
				if(floor4 == true && floorOneTimeBubble == false)
				{
					// The widest floor-4 tier needs reputationLevel13 to reputationLevel16 all at
					// 1 or more. The narrower tiers drop the highest levels in turn, down to
					// reputationLevel13 alone.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel16")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel15")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel13")) >= 1 && floor4Once == false)
					{
						// All bubbles are hidden before the floor-4 pick.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 13 + r. Example: r = 3 shows
						// index 16.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 16, which pairs with reputationLevel16 and the
						// Waiter4 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[16].SetActive(true);
							// p is 0 to 10. Values 5 to 10 show Waiter4CommentsThinking[p - 5],
							// six entries, and 0 to 4 show Waiter4CommentsNormal[p], five entries.
							// Example: p = 5 shows thinking entry 0 and p = 4 shows normal entry
							// 4.
							int p = Random.Range (0, 11);
							if (p == 10) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [5];
							}
							if (p == 9) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [4];
							}
							if (p == 8) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [3];
							}
							if (p == 7) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [2];
							}
							if (p == 6) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [1];
							}
							if (p == 5) {
								thinkingBubbleObjects[16].SetActive(true);
								normalBubbleObject[16].SetActive(false);
								BubbleObjectLabel [16].text = Waiter4CommentsThinking [0];
							}
							// From p = 4 down, normal lines are used. Here the split point is 5,
							// not 4 or 6 as for some other characters.
							if (p == 4) {
								thinkingBubbleObjects[16].SetActive(false);
								normalBubbleObject[16].SetActive(true);
								BubbleObjectLabel [16].text = Waiter4CommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[16].SetActive(false);
								normalBubbleObject[16].SetActive(true);
								BubbleObjectLabel [16].text = Waiter4CommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[16].SetActive(false);
								normalBubbleObject[16].SetActive(true);
								BubbleObjectLabel [16].text = Waiter4CommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[16].SetActive(false);
								normalBubbleObject[16].SetActive(true);
								BubbleObjectLabel [16].text = Waiter4CommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[16].SetActive(false);
								normalBubbleObject[16].SetActive(true);
								BubbleObjectLabel [16].text = Waiter4CommentsNormal [0];
							}
						}
						// r = 2 maps to index 15, which pairs with reputationLevel15 and the
						// Cleaner4 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[15].SetActive(true);
							// c is 0 to 10. Values 5 to 10 show Cleaner4CommentsThinking[c - 5],
							// six entries, and 0 to 4 show Cleaner4CommentsNormal[c], five
							// entries. Example: c = 8 shows thinking entry 3.
							int c = Random.Range (0, 11);
							if (c == 10) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [5];
							}
							if (c == 9) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [0];
							}
						}
						// r = 1 maps to index 14, which pairs with reputationLevel14 and the
						// Barista4 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[14].SetActive(true);
							// o is 0 to 10. Values 6 to 10 show Barista4CommentsThinking[o - 6],
							// five entries, and 0 to 5 show Barista4CommentsNormal[o], six
							// entries. Example: o = 10 shows thinking entry 4 and o = 5 shows
							// normal entry 5.
							int o = Random.Range (0, 11);
							if (o == 10) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [4];
							}
							if (o == 9) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [3];
							}
							if (o == 8) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [2];
							}
							if (o == 7) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [1];
							}
							if (o == 6) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [0];
							}
							// For this character the normal range goes up to o = 5, so its normal
							// array needs one more entry than its thinking array.
							if (o == 5) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [5];
							}
							if (o == 4) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [0];
							}
						}
						// r = 0 maps to index 13, which pairs with reputationLevel13 and the
						// Librarian arrays. This character is eligible in every floor-4 tier.
						if (r == 0)
						{
							AllGameCharactersBubbles[13].SetActive(true);
							// uyg is 0 to 11. Values 6 to 11 show LibrarianCommentsThinking[uyg -
							// 6] and 0 to 5 show LibrarianCommentsNormal[uyg], six entries each.
							// Example: uyg = 7 shows thinking entry 1.
							int uyg = Random.Range (0, 12);
							if (uyg == 11) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [5];
							}
							if (uyg == 10) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [4];
							}
							if (uyg == 9) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [3];
							}
							if (uyg == 8) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [2];
							}
							if (uyg == 7) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [1];
							}
							if (uyg == 6) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [0];
							}
							if (uyg == 5) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [5];
							}
							if (uyg == 4) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [4];
							}
							if (uyg == 3) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [3];
							}
							if (uyg == 2) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [2];
							}
							if (uyg == 1) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [1];
							}
							if (uyg == 0) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [0];
							}
						}
						
						// floor4Once and floorOneTimeBubble close floor 4 and the floors after it
						// until the reset.
						floor4Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel15")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel13")) >= 1 && floor4Once == false)
					{
						// Reached when reputationLevel13 to reputationLevel15 are at 1 or more and
						// reputationLevel16 is below 1. Indices 13 to 15 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is 13 + r. Example: r = 2 shows index 15.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 15 and the Cleaner4 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[15].SetActive(true);
							// c from 5 to 10 gives Cleaner4CommentsThinking[c - 5], and c from 0
							// to 4 gives Cleaner4CommentsNormal[c]. Example: c = 10 shows thinking
							// entry 5.
							int c = Random.Range (0, 11);
							if (c == 10) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [5];
							}
							if (c == 9) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[15].SetActive(true);
								normalBubbleObject[15].SetActive(false);
								BubbleObjectLabel [15].text = Cleaner4CommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[15].SetActive(false);
								normalBubbleObject[15].SetActive(true);
								BubbleObjectLabel [15].text = Cleaner4CommentsNormal [0];
							}
						}
						// r = 1 maps to index 14 and the Barista4 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[14].SetActive(true);
							// o from 6 to 10 gives Barista4CommentsThinking[o - 6], and o from 0
							// to 5 gives Barista4CommentsNormal[o]. Example: o = 7 shows thinking
							// entry 1.
							int o = Random.Range (0, 11);
							if (o == 10) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [4];
							}
							if (o == 9) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [3];
							}
							if (o == 8) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [2];
							}
							if (o == 7) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [1];
							}
							if (o == 6) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [0];
							}
							if (o == 5) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [5];
							}
							if (o == 4) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [0];
							}
						}
						// r = 0 maps to index 13 and the Librarian arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[13].SetActive(true);
							// uyg from 6 to 11 gives thinking entry uyg - 6, and uyg from 0 to 5
							// gives normal entry uyg. Example: uyg = 2 shows normal entry 2.
							int uyg = Random.Range (0, 12);
							if (uyg == 11) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [5];
							}
							if (uyg == 10) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [4];
							}
							if (uyg == 9) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [3];
							}
							if (uyg == 8) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [2];
							}
							if (uyg == 7) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [1];
							}
							if (uyg == 6) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [0];
							}
							if (uyg == 5) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [5];
							}
							if (uyg == 4) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [4];
							}
							if (uyg == 3) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [3];
							}
							if (uyg == 2) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [2];
							}
							if (uyg == 1) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [1];
							}
							if (uyg == 0) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle.
						floor4Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel13")) >= 1 && floor4Once == false)
					{
						// Reached when reputationLevel13 and reputationLevel14 are at 1 or more
						// and reputationLevel15 is below 1. Indices 13 and 14 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 13 or 14 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 14 and the Barista4 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[14].SetActive(true);
							// o from 6 to 10 shows thinking entry o - 6, and o from 0 to 5 shows
							// normal entry o. Normal comes up six times in eleven.
							int o = Random.Range (0, 11);
							if (o == 10) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [4];
							}
							if (o == 9) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [3];
							}
							if (o == 8) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [2];
							}
							if (o == 7) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [1];
							}
							if (o == 6) {
								thinkingBubbleObjects[14].SetActive(true);
								normalBubbleObject[14].SetActive(false);
								BubbleObjectLabel [14].text = Barista4CommentsThinking [0];
							}
							if (o == 5) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [5];
							}
							if (o == 4) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[14].SetActive(false);
								normalBubbleObject[14].SetActive(true);
								BubbleObjectLabel [14].text = Barista4CommentsNormal [0];
							}
						}
						// r = 0 maps to index 13 and the Librarian arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[13].SetActive(true);
							// uyg from 6 to 11 shows thinking entry uyg - 6, and uyg from 0 to 5
							// shows normal entry uyg. Example: uyg = 11 shows thinking entry 5.
							int uyg = Random.Range (0, 12);
							if (uyg == 11) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [5];
							}
							if (uyg == 10) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [4];
							}
							if (uyg == 9) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [3];
							}
							if (uyg == 8) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [2];
							}
							if (uyg == 7) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [1];
							}
							if (uyg == 6) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [0];
							}
							if (uyg == 5) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [5];
							}
							if (uyg == 4) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [4];
							}
							if (uyg == 3) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [3];
							}
							if (uyg == 2) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [2];
							}
							if (uyg == 1) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [1];
							}
							if (uyg == 0) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-4 tiers.
						floor4Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel13")) >= 1 && floor4Once == false)
					{
						// The narrowest floor-4 tier needs only reputationLevel13 at 1 or more, so
						// only index 13 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so index 13 is always chosen.
						int r = Random.Range (0, 1);
						// This test always passes, because r is always 0 here.
						if (r == 0)
						{
							AllGameCharactersBubbles[13].SetActive(true);
							// uyg from 6 to 11 gives LibrarianCommentsThinking[uyg - 6], and uyg
							// from 0 to 5 gives LibrarianCommentsNormal[uyg]. Each style comes up
							// half the time.
							int uyg = Random.Range (0, 12);
							if (uyg == 11) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [5];
							}
							if (uyg == 10) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [4];
							}
							if (uyg == 9) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [3];
							}
							if (uyg == 8) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [2];
							}
							if (uyg == 7) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [1];
							}
							if (uyg == 6) {
								thinkingBubbleObjects[13].SetActive(true);
								normalBubbleObject[13].SetActive(false);
								BubbleObjectLabel [13].text = LibrarianCommentsThinking [0];
							}
							if (uyg == 5) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [5];
							}
							if (uyg == 4) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [4];
							}
							if (uyg == 3) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [3];
							}
							if (uyg == 2) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [2];
							}
							if (uyg == 1) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [1];
							}
							if (uyg == 0) {
								thinkingBubbleObjects[13].SetActive(false);
								normalBubbleObject[13].SetActive(true);
								BubbleObjectLabel [13].text = LibrarianCommentsNormal [0];
							}
						}
						
						// The floor is closed until the counter passes 30.
						floor4Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 5 is tried only while no bubble has been shown in this cycle. Its
				// characters are indices 17 to 20, keyed by reputationLevel17 to
				// reputationLevel20.
				if(floor5 == true && floorOneTimeBubble == false)
				{
					// The widest floor-5 tier needs reputationLevel17 to reputationLevel20 all at
					// 1 or more. Narrower tiers follow, each needing an unbroken run of levels
					// from reputationLevel17.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel19")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel18")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1 && floor5Once == false)
					{
						// All bubbles are hidden before the floor-5 pick.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 17 + r. Example: r = 1 shows
						// index 18.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 20, which pairs with reputationLevel20 and the
						// Waiter5 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[20].SetActive(true);
							// p is 0 to 11. Values 6 to 11 show Waiter5CommentsThinking[p - 6] and
							// 0 to 5 show Waiter5CommentsNormal[p], six entries each. Example: p =
							// 8 shows thinking entry 2.
							int p = Random.Range (0, 12);
							if (p == 11) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [5];
							}
							if (p == 10) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[20].SetActive(true);
								normalBubbleObject[20].SetActive(false);
								BubbleObjectLabel [20].text = Waiter5CommentsThinking [0];
							}
							// From p = 5 down, the normal bubble is shown with normal entry p.
							if (p == 5) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[20].SetActive(false);
								normalBubbleObject[20].SetActive(true);
								BubbleObjectLabel [20].text = Waiter5CommentsNormal [0];
							}
						}
						// r = 2 maps to index 19, which pairs with reputationLevel19 and the
						// Cleaner5 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[19].SetActive(true);
							// i is 0 to 8 and is a new local, separate from the earlier loop
							// counter. Values 4 to 8 show Cleaner5CommentsThinking[i - 4] and 0 to
							// 3 show Cleaner5CommentsNormal[i]. Example: i = 8 shows thinking
							// entry 4.
							int i = Random.Range (0, 9);
							if (i == 8) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [0];
							}
						}
						// r = 1 maps to index 18, which pairs with reputationLevel18 and the
						// Barista5 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[18].SetActive(true);
							// o is 0 to 8. Values 4 to 8 show Barista5CommentsThinking[o - 4] and
							// 0 to 3 show Barista5CommentsNormal[o]. Example: o = 0 shows normal
							// entry 0.
							int o = Random.Range (0, 9);
							if (o == 8) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [0];
							}
							if (o == 3) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [0];
							}
						}
						// r = 0 maps to index 17, which pairs with reputationLevel17 and the
						// VirtualProjectManager arrays. This character is eligible in every
						// floor-5 tier.
						if (r == 0)
						{
							AllGameCharactersBubbles[17].SetActive(true);
							// c is 0 to 9. Values 5 to 9 show
							// VirtualProjectManagerCommentsThinking[c - 5] and 0 to 4 show
							// VirtualProjectManagerCommentsNormal[c], five entries each. Example:
							// c = 5 shows thinking entry 0.
							int c = Random.Range (0, 10);
							if (c == 9) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [0];
							}
						}
						
						// floor5Once and floorOneTimeBubble close floor 5 and the floors after it
						// until the reset.
						floor5Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel19")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel18")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1 && floor5Once == false)
					{
						// Reached when reputationLevel17 to reputationLevel19 are at 1 or more and
						// reputationLevel20 is below 1. Indices 17 to 19 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is 17 + r. Example: r = 2 shows index 19.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 19 and the Cleaner5 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[19].SetActive(true);
							// i from 4 to 8 gives Cleaner5CommentsThinking[i - 4], and i from 0 to
							// 3 gives Cleaner5CommentsNormal[i]. Example: i = 6 shows thinking
							// entry 2.
							int i = Random.Range (0, 9);
							if (i == 8) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[19].SetActive(true);
								normalBubbleObject[19].SetActive(false);
								BubbleObjectLabel [19].text = Cleaner5CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[19].SetActive(false);
								normalBubbleObject[19].SetActive(true);
								BubbleObjectLabel [19].text = Cleaner5CommentsNormal [0];
							}
						}
						// r = 1 maps to index 18 and the Barista5 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[18].SetActive(true);
							// o from 4 to 8 gives Barista5CommentsThinking[o - 4], and o from 0 to
							// 3 gives Barista5CommentsNormal[o]. Example: o = 7 shows thinking
							// entry 3.
							int o = Random.Range (0, 9);
							if (o == 8) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [0];
							}
							if (o == 3) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [0];
							}
						}
						// r = 0 maps to index 17 and the VirtualProjectManager arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[17].SetActive(true);
							// c from 5 to 9 gives thinking entry c - 5, and c from 0 to 4 gives
							// normal entry c. Example: c = 9 shows thinking entry 4.
							int c = Random.Range (0, 10);
							if (c == 9) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle.
						floor5Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel18")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1 && floor5Once == false)
					{
						// Reached when reputationLevel17 and reputationLevel18 are at 1 or more
						// and reputationLevel19 is below 1. Indices 17 and 18 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 17 or 18 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 18 and the Barista5 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[18].SetActive(true);
							// o from 4 to 8 shows thinking entry o - 4, and o from 0 to 3 shows
							// normal entry o. Example: o = 3 shows normal entry 3.
							int o = Random.Range (0, 9);
							if (o == 8) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [4];
							}
							if (o == 7) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [3];
							}
							if (o == 6) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [2];
							}
							if (o == 5) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [1];
							}
							if (o == 4) {
								thinkingBubbleObjects[18].SetActive(true);
								normalBubbleObject[18].SetActive(false);
								BubbleObjectLabel [18].text = Barista5CommentsThinking [0];
							}
							if (o == 3) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[18].SetActive(false);
								normalBubbleObject[18].SetActive(true);
								BubbleObjectLabel [18].text = Barista5CommentsNormal [0];
							}
						}
						// r = 0 maps to index 17 and the VirtualProjectManager arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[17].SetActive(true);
							// c from 5 to 9 shows thinking entry c - 5, and c from 0 to 4 shows
							// normal entry c. Example: c = 4 shows normal entry 4.
							int c = Random.Range (0, 10);
							if (c == 9) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-5 tiers.
						floor5Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1 && floor5Once == false)
					{
						// The narrowest floor-5 tier needs only reputationLevel17 at 1 or more, so
						// only index 17 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so index 17 is always chosen.
						int r = Random.Range (0, 1);
						// This test always passes, because r is always 0 here.
						if (r == 0)
						{
							AllGameCharactersBubbles[17].SetActive(true);
							// c from 5 to 9 gives VirtualProjectManagerCommentsThinking[c - 5],
							// and c from 0 to 4 gives VirtualProjectManagerCommentsNormal[c]. Each
							// of the ten lines has one chance in ten.
							int c = Random.Range (0, 10);
							if (c == 9) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [4];
							}
							if (c == 8) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [3];
							}
							if (c == 7) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [2];
							}
							if (c == 6) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [1];
							}
							if (c == 5) {
								thinkingBubbleObjects[17].SetActive(true);
								normalBubbleObject[17].SetActive(false);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsThinking [0];
							}
							if (c == 4) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [4];
							}
							if (c == 3) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [3];
							}
							if (c == 2) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [2];
							}
							if (c == 1) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [1];
							}
							if (c == 0) {
								thinkingBubbleObjects[17].SetActive(false);
								normalBubbleObject[17].SetActive(true);
								BubbleObjectLabel [17].text = VirtualProjectManagerCommentsNormal [0];
							}
						}
						
						// The floor is closed until the counter passes 30.
						floor5Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 6 is tried only while no bubble has been shown in this cycle. Its
				// characters are indices 21 to 24, keyed by reputationLevel21 to
				// reputationLevel24.
				if(floor6 == true && floorOneTimeBubble == false)
				{
					// The widest floor-6 tier needs reputationLevel21 to reputationLevel24 all at
					// 1 or more. The narrower tiers drop level 24, then 23, then 22.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel24")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel22")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= 1 && floor6Once == false)
					{
						// All bubbles are hidden before the floor-6 pick.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 21 + r. Example: r = 3 shows
						// index 24.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 24, which pairs with reputationLevel24 and the
						// Waiter6 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[24].SetActive(true);
							// p is 0 to 12, the widest draw in this method. Values 6 to 12 show
							// Waiter6CommentsThinking[p - 6], seven entries, and 0 to 5 show
							// Waiter6CommentsNormal[p], six entries. Example: p = 12 shows
							// thinking entry 6.
							int p = Random.Range (0, 13);
							if (p == 12) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [6];
							}
							if (p == 11) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [5];
							}
							if (p == 10) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [4];
							}
							if (p == 9) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [3];
							}
							if (p == 8) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [2];
							}
							if (p == 7) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [1];
							}
							if (p == 6) {
								thinkingBubbleObjects[24].SetActive(true);
								normalBubbleObject[24].SetActive(false);
								BubbleObjectLabel [24].text = Waiter6CommentsThinking [0];
							}
							// From p = 5 down, normal lines are used. Thinking comes up seven
							// times in thirteen.
							if (p == 5) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [5];
							}
							if (p == 4) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [4];
							}
							if (p == 3) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[24].SetActive(false);
								normalBubbleObject[24].SetActive(true);
								BubbleObjectLabel [24].text = Waiter6CommentsNormal [0];
							}
						}
						// r = 2 maps to index 23, which pairs with reputationLevel23 and the
						// Cleaner6 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[23].SetActive(true);
							// i is 0 to 8. Values 4 to 8 show Cleaner6CommentsThinking[i - 4] and
							// 0 to 3 show Cleaner6CommentsNormal[i]. Example: i = 5 shows thinking
							// entry 1.
							int i = Random.Range (0, 9);
							if (i == 8) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [0];
							}
						}
						// r = 1 maps to index 22, which pairs with reputationLevel22 and the
						// Barista6 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[22].SetActive(true);
							// o is 0 to 9. Values 5 to 9 show Barista6CommentsThinking[o - 5] and
							// 0 to 4 show Barista6CommentsNormal[o], five entries each. Example: o
							// = 6 shows thinking entry 1.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [0];
							}
						}
						// r = 0 maps to index 21, which pairs with reputationLevel21 and the
						// GameMaster arrays. This character is eligible in every floor-6 tier.
						if (r == 0)
						{
							AllGameCharactersBubbles[21].SetActive(true);
							// uio is 0 to 11. Values 6 to 11 show GameMasterCommentsThinking[uio -
							// 6] and 0 to 5 show GameMasterCommentsNormal[uio], six entries each.
							// Example: uio = 10 shows thinking entry 4.
							int uio = Random.Range (0, 12);
							if (uio == 11) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [5];
							}
							if (uio == 10) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [4];
							}
							if (uio == 9) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [3];
							}
							if (uio == 8) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [2];
							}
							if (uio == 7) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [1];
							}
							if (uio == 6) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [0];
							}
							if (uio == 5) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [5];
							}
							if (uio == 4) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [4];
							}
							if (uio == 3) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [3];
							}
							if (uio == 2) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [2];
							}
							if (uio == 1) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [1];
							}
							if (uio == 0) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [0];
							}
						}
						
						// floor6Once and floorOneTimeBubble close floor 6 and floor 7 until the
						// reset.
						floor6Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel22")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= 1 && floor6Once == false)
					{
						// Reached when reputationLevel21 to reputationLevel23 are at 1 or more and
						// reputationLevel24 is below 1. Indices 21 to 23 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is 21 + r. Example: r = 1 shows index 22.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 23 and the Cleaner6 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[23].SetActive(true);
							// i from 4 to 8 gives Cleaner6CommentsThinking[i - 4], and i from 0 to
							// 3 gives Cleaner6CommentsNormal[i]. Example: i = 2 shows normal entry
							// 2.
							int i = Random.Range (0, 9);
							if (i == 8) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [4];
							}
							if (i == 7) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [3];
							}
							if (i == 6) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [2];
							}
							if (i == 5) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [1];
							}
							if (i == 4) {
								thinkingBubbleObjects[23].SetActive(true);
								normalBubbleObject[23].SetActive(false);
								BubbleObjectLabel [23].text = Cleaner6CommentsThinking [0];
							}
							if (i == 3) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[23].SetActive(false);
								normalBubbleObject[23].SetActive(true);
								BubbleObjectLabel [23].text = Cleaner6CommentsNormal [0];
							}
						}
						// r = 1 maps to index 22 and the Barista6 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[22].SetActive(true);
							// o from 5 to 9 gives Barista6CommentsThinking[o - 5], and o from 0 to
							// 4 gives Barista6CommentsNormal[o]. Example: o = 9 shows thinking
							// entry 4.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [0];
							}
						}
						// r = 0 maps to index 21 and the GameMaster arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[21].SetActive(true);
							// uio from 6 to 11 gives thinking entry uio - 6, and uio from 0 to 5
							// gives normal entry uio. Example: uio = 6 shows thinking entry 0.
							int uio = Random.Range (0, 12);
							if (uio == 11) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [5];
							}
							if (uio == 10) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [4];
							}
							if (uio == 9) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [3];
							}
							if (uio == 8) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [2];
							}
							if (uio == 7) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [1];
							}
							if (uio == 6) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [0];
							}
							if (uio == 5) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [5];
							}
							if (uio == 4) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [4];
							}
							if (uio == 3) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [3];
							}
							if (uio == 2) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [2];
							}
							if (uio == 1) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [1];
							}
							if (uio == 0) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle.
						floor6Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel22")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= 1 && floor6Once == false)
					{
						// Reached when reputationLevel21 and reputationLevel22 are at 1 or more
						// and reputationLevel23 is below 1. Indices 21 and 22 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 21 or 22 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 22 and the Barista6 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[22].SetActive(true);
							// o from 5 to 9 shows thinking entry o - 5, and o from 0 to 4 shows
							// normal entry o. Example: o = 0 shows normal entry 0.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[22].SetActive(true);
								normalBubbleObject[22].SetActive(false);
								BubbleObjectLabel [22].text = Barista6CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[22].SetActive(false);
								normalBubbleObject[22].SetActive(true);
								BubbleObjectLabel [22].text = Barista6CommentsNormal [0];
							}
						}
						// r = 0 maps to index 21 and the GameMaster arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[21].SetActive(true);
							// uio from 6 to 11 shows thinking entry uio - 6, and uio from 0 to 5
							// shows normal entry uio. Example: uio = 3 shows normal entry 3.
							int uio = Random.Range (0, 12);
							if (uio == 11) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [5];
							}
							if (uio == 10) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [4];
							}
							if (uio == 9) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [3];
							}
							if (uio == 8) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [2];
							}
							if (uio == 7) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [1];
							}
							if (uio == 6) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [0];
							}
							if (uio == 5) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [5];
							}
							if (uio == 4) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [4];
							}
							if (uio == 3) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [3];
							}
							if (uio == 2) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [2];
							}
							if (uio == 1) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [1];
							}
							if (uio == 0) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-6 tiers.
						floor6Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= 1 && floor6Once == false)
					{
						// The narrowest floor-6 tier needs only reputationLevel21 at 1 or more, so
						// only index 21 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so index 21 is always chosen.
						int r = Random.Range (0, 1);
						// This test always passes, because r is always 0 here.
						if (r == 0)
						{
							AllGameCharactersBubbles[21].SetActive(true);
							// uio from 6 to 11 gives GameMasterCommentsThinking[uio - 6], and uio
							// from 0 to 5 gives GameMasterCommentsNormal[uio]. Each style comes up
							// half the time.
							int uio = Random.Range (0, 12);
							if (uio == 11) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [5];
							}
							if (uio == 10) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [4];
							}
							if (uio == 9) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [3];
							}
							if (uio == 8) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [2];
							}
							if (uio == 7) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [1];
							}
							if (uio == 6) {
								thinkingBubbleObjects[21].SetActive(true);
								normalBubbleObject[21].SetActive(false);
								BubbleObjectLabel [21].text = GameMasterCommentsThinking [0];
							}
							if (uio == 5) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [5];
							}
							if (uio == 4) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [4];
							}
							if (uio == 3) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [3];
							}
							if (uio == 2) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [2];
							}
							if (uio == 1) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [1];
							}
							if (uio == 0) {
								thinkingBubbleObjects[21].SetActive(false);
								normalBubbleObject[21].SetActive(true);
								BubbleObjectLabel [21].text = GameMasterCommentsNormal [0];
							}
						}
						
						// The floor is closed until the counter passes 30.
						floor6Once = true;
						floorOneTimeBubble = true;
					}
				}
				// Floor 7 is the last floor tried, and only while no bubble has been shown in this
				// cycle. Its characters are indices 25 to 28, keyed by reputationLevel25 to
				// reputationLevel28. If it also finds no match, this call shows nothing and the
				// next call in the window tries every floor again.
				if(floor7 == true && floorOneTimeBubble == false)
				{
					// The widest floor-7 tier needs reputationLevel25 to reputationLevel28 all at
					// 1 or more. The narrower tiers drop the highest levels in turn, down to
					// reputationLevel25 alone.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel28")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel27")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= 1 && floor7Once == false)
					{
						// All bubbles are hidden before the floor-7 pick.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 3, and the character index is 25 + r. Example: r = 3 shows
						// index 28, the highest index used by this method.
						int r = Random.Range (0, 4);
						// r = 3 maps to index 28, which pairs with reputationLevel28 and the
						// Waiter7 arrays.
						if (r == 3)
						{
							AllGameCharactersBubbles[28].SetActive(true);
							// p is 0 to 9. Values 4 to 9 show Waiter7CommentsThinking[p - 4], six
							// entries, and 0 to 3 show Waiter7CommentsNormal[p], four entries.
							// Example: p = 9 shows thinking entry 5.
							int p = Random.Range (0, 10);
							if (p == 9) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [5];
							}
							if (p == 8) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [4];
							}
							if (p == 7) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [3];
							}
							if (p == 6) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [2];
							}
							if (p == 5) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [1];
							}
							if (p == 4) {
								thinkingBubbleObjects[28].SetActive(true);
								normalBubbleObject[28].SetActive(false);
								BubbleObjectLabel [28].text = Waiter7CommentsThinking [0];
							}
							// From p = 3 down, the normal bubble is shown. Only four normal lines
							// are reachable for this character.
							if (p == 3) {
								thinkingBubbleObjects[28].SetActive(false);
								normalBubbleObject[28].SetActive(true);
								BubbleObjectLabel [28].text = Waiter7CommentsNormal [3];
							}
							if (p == 2) {
								thinkingBubbleObjects[28].SetActive(false);
								normalBubbleObject[28].SetActive(true);
								BubbleObjectLabel [28].text = Waiter7CommentsNormal [2];
							}
							if (p == 1) {
								thinkingBubbleObjects[28].SetActive(false);
								normalBubbleObject[28].SetActive(true);
								BubbleObjectLabel [28].text = Waiter7CommentsNormal [1];
							}
							if (p == 0) {
								thinkingBubbleObjects[28].SetActive(false);
								normalBubbleObject[28].SetActive(true);
								BubbleObjectLabel [28].text = Waiter7CommentsNormal [0];
							}
						}
						// r = 2 maps to index 27, which pairs with reputationLevel27 and the
						// Cleaner7 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[27].SetActive(true);
							// i is 0 to 9. Values 5 to 9 show Cleaner7CommentsThinking[i - 5] and
							// 0 to 4 show Cleaner7CommentsNormal[i], five entries each. Example: i
							// = 5 shows thinking entry 0.
							int i = Random.Range (0, 10);
							if (i == 9) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [4];
							}
							if (i == 8) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [3];
							}
							if (i == 7) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [2];
							}
							if (i == 6) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [1];
							}
							if (i == 5) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [0];
							}
							if (i == 4) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [0];
							}
						}
						// r = 1 maps to index 26, which pairs with reputationLevel26 and the
						// Barista7 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[26].SetActive(true);
							// o is 0 to 9. Values 5 to 9 show Barista7CommentsThinking[o - 5] and
							// 0 to 4 show Barista7CommentsNormal[o]. Example: o = 4 shows normal
							// entry 4.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [0];
							}
						}
						// r = 0 maps to index 25, which pairs with reputationLevel25 and the
						// VisualArtist arrays. This character is eligible in every floor-7 tier.
						if (r == 0)
						{
							AllGameCharactersBubbles[25].SetActive(true);
							// ooo is 0 to 9. Values 5 to 9 show VisualArtistCommentsThinking[ooo -
							// 5] and 0 to 4 show VisualArtistCommentsNormal[ooo], five entries
							// each. Example: ooo = 7 shows thinking entry 2.
							int ooo = Random.Range (0, 10);
							if (ooo == 9) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [4];
							}
							if (ooo == 8) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [3];
							}
							if (ooo == 7) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [2];
							}
							if (ooo == 6) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [1];
							}
							if (ooo == 5) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [0];
							}
							if (ooo == 4) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [4];
							}
							if (ooo == 3) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [3];
							}
							if (ooo == 2) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [2];
							}
							if (ooo == 1) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [1];
							}
							if (ooo == 0) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [0];
							}
						}
						
						// floor7Once and floorOneTimeBubble close this floor until the reset.
						floor7Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel27")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= 1 && floor7Once == false)
					{
						// Reached when reputationLevel25 to reputationLevel27 are at 1 or more and
						// reputationLevel28 is below 1. Indices 25 to 27 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 to 2, and the index is 25 + r. Example: r = 2 shows index 27.
						int r = Random.Range (0, 3);
						// r = 2 maps to index 27 and the Cleaner7 arrays.
						if (r == 2)
						{
							AllGameCharactersBubbles[27].SetActive(true);
							// i from 5 to 9 gives Cleaner7CommentsThinking[i - 5], and i from 0 to
							// 4 gives Cleaner7CommentsNormal[i]. Example: i = 9 shows thinking
							// entry 4.
							int i = Random.Range (0, 10);
							if (i == 9) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [4];
							}
							if (i == 8) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [3];
							}
							if (i == 7) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [2];
							}
							if (i == 6) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [1];
							}
							if (i == 5) {
								thinkingBubbleObjects[27].SetActive(true);
								normalBubbleObject[27].SetActive(false);
								BubbleObjectLabel [27].text = Cleaner7CommentsThinking [0];
							}
							if (i == 4) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [4];
							}
							if (i == 3) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [3];
							}
							if (i == 2) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [2];
							}
							if (i == 1) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [1];
							}
							if (i == 0) {
								thinkingBubbleObjects[27].SetActive(false);
								normalBubbleObject[27].SetActive(true);
								BubbleObjectLabel [27].text = Cleaner7CommentsNormal [0];
							}
						}
						// r = 1 maps to index 26 and the Barista7 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[26].SetActive(true);
							// o from 5 to 9 gives Barista7CommentsThinking[o - 5], and o from 0 to
							// 4 gives Barista7CommentsNormal[o]. Example: o = 8 shows thinking
							// entry 3.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [0];
							}
						}
						// r = 0 maps to index 25 and the VisualArtist arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[25].SetActive(true);
							// ooo from 5 to 9 gives thinking entry ooo - 5, and ooo from 0 to 4
							// gives normal entry ooo. Example: ooo = 1 shows normal entry 1.
							int ooo = Random.Range (0, 10);
							if (ooo == 9) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [4];
							}
							if (ooo == 8) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [3];
							}
							if (ooo == 7) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [2];
							}
							if (ooo == 6) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [1];
							}
							if (ooo == 5) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [0];
							}
							if (ooo == 4) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [4];
							}
							if (ooo == 3) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [3];
							}
							if (ooo == 2) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [2];
							}
							if (ooo == 1) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [1];
							}
							if (ooo == 0) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [0];
							}
						}
						
						// The floor is closed for this cycle.
						floor7Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 1 && 
					System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= 1 && floor7Once == false)
					{
						// Reached when reputationLevel25 and reputationLevel26 are at 1 or more
						// and reputationLevel27 is below 1. Indices 25 and 26 take part.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// r is 0 or 1, giving index 25 or 26 with even chance.
						int r = Random.Range (0, 2);
						// r = 1 maps to index 26 and the Barista7 arrays.
						if (r == 1)
						{
							AllGameCharactersBubbles[26].SetActive(true);
							// o from 5 to 9 shows thinking entry o - 5, and o from 0 to 4 shows
							// normal entry o. Example: o = 5 shows thinking entry 0.
							int o = Random.Range (0, 10);
							if (o == 9) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [4];
							}
							if (o == 8) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [3];
							}
							if (o == 7) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [2];
							}
							if (o == 6) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [1];
							}
							if (o == 5) {
								thinkingBubbleObjects[26].SetActive(true);
								normalBubbleObject[26].SetActive(false);
								BubbleObjectLabel [26].text = Barista7CommentsThinking [0];
							}
							if (o == 4) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [4];
							}
							if (o == 3) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [3];
							}
							if (o == 2) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [2];
							}
							if (o == 1) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [1];
							}
							if (o == 0) {
								thinkingBubbleObjects[26].SetActive(false);
								normalBubbleObject[26].SetActive(true);
								BubbleObjectLabel [26].text = Barista7CommentsNormal [0];
							}
						}
						// r = 0 maps to index 25 and the VisualArtist arrays.
						if (r == 0)
						{
							AllGameCharactersBubbles[25].SetActive(true);
							// ooo from 5 to 9 shows thinking entry ooo - 5, and ooo from 0 to 4
							// shows normal entry ooo. Example: ooo = 9 shows thinking entry 4.
							int ooo = Random.Range (0, 10);
							if (ooo == 9) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [4];
							}
							if (ooo == 8) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [3];
							}
							if (ooo == 7) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [2];
							}
							if (ooo == 6) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [1];
							}
							if (ooo == 5) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [0];
							}
							if (ooo == 4) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [4];
							}
							if (ooo == 3) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [3];
							}
							if (ooo == 2) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [2];
							}
							if (ooo == 1) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [1];
							}
							if (ooo == 0) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [0];
							}
						}
						
						// Both flags are raised, as in the wider floor-7 tiers.
						floor7Once = true;
						floorOneTimeBubble = true;
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= 1 && floor7Once == false)
					{
						// The narrowest floor-7 tier needs only reputationLevel25 at 1 or more, so
						// only index 25 can be shown.
						for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
						{
							AllGameCharactersBubbles [i].SetActive (false);
						}
						// Random.Range(0, 1) always returns 0, so index 25 is always chosen.
						int r = Random.Range (0, 1);
						// This test always passes, because r is always 0 here.
						if (r == 0)
						{
							AllGameCharactersBubbles[25].SetActive(true);
							// ooo from 5 to 9 gives VisualArtistCommentsThinking[ooo - 5], and ooo
							// from 0 to 4 gives VisualArtistCommentsNormal[ooo]. Each of the ten
							// lines has one chance in ten.
							int ooo = Random.Range (0, 10);
							if (ooo == 9) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [4];
							}
							if (ooo == 8) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [3];
							}
							if (ooo == 7) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [2];
							}
							if (ooo == 6) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [1];
							}
							if (ooo == 5) {
								thinkingBubbleObjects[25].SetActive(true);
								normalBubbleObject[25].SetActive(false);
								BubbleObjectLabel [25].text = VisualArtistCommentsThinking [0];
							}
							if (ooo == 4) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [4];
							}
							if (ooo == 3) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [3];
							}
							if (ooo == 2) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [2];
							}
							if (ooo == 1) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [1];
							}
							if (ooo == 0) {
								thinkingBubbleObjects[25].SetActive(false);
								normalBubbleObject[25].SetActive(true);
								BubbleObjectLabel [25].text = VisualArtistCommentsNormal [0];
							}
						}
						
						// The floor is closed until the counter passes 30.
						floor7Once = true;
						floorOneTimeBubble = true;
					}
				}
			}
			else if(floorBubbletime > 30)
			{
				// This branch runs on the first counted call after the window, when the counter
				// has reached 31. Setting it to 0 here means the next qualifying call raises it to
				// 1, so the quiet stretch before the next window is 19 calls long.
				floorBubbletime = 0;
				// Every character bubble is hidden, so the bubble shown during the window
				// disappears at the end of the cycle even though nothing else in this method hides
				// it.
				for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
				{
					AllGameCharactersBubbles [i].SetActive (false);
				}
				// All seven per-floor flags are cleared together, so each floor's tiers can be
				// tried again in the next window.
				floor1Once = false;
				floor2Once = false;
				floor3Once = false;
				floor4Once = false;
				floor5Once = false;
				floor6Once = false;
				floor7Once = false;
				// Clearing floorOneTimeBubble last reopens every floor block. If it stayed true,
				// no floor would be tried again, because each floor test requires it to be false.
				floorOneTimeBubble = false;
			}
		}
	}
}
