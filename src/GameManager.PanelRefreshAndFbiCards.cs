/*
 * Refreshes three progress panels and handles card taps for GameManager, with Unity PlayerPrefs as
 * the shared state. Each panel method reads per-level integer strings and works through them group
 * by group. For each group it shows either the normal objects or the question objects at the same
 * indices, and it keeps a label visible until the last group passes. Three sprite methods switch
 * which of three parallel GameObject arrays is visible. Five identical card handlers act only
 * while the wait pop-up is hidden: they swap two scene objects, pass a random 1 to 5 to
 * CommonFbiClicks, then reset a stored value and two flags.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Runs only when the PlayerPrefs int viewforthenewuser equals 1; otherwise it just hides
	/// TerritoryCustmLabel. Territory levels 0 to 26 are read in nine groups of three keys, and a
	/// group counts as complete only when every key in it parses to 3 or more. Complete groups turn
	/// their normal objects on and their question objects off, and incomplete groups do the
	/// reverse. Each call therefore rebuilds the visible state from stored data, so repeated calls
	/// give the same result for the same data.
	/// </summary>
	public void commonTerritories()
	{
			// Any value other than 1 takes the else branch, including an unset key, which GetInt
			// reads as 0.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1)
			{
				// The label is shown before the checks so it is visible while the panel is
				// incomplete. Only the final group's success turns it off again, so earlier groups
				// passing does not hide it.
				TerritoryCustmLabel.gameObject.SetActive (true);

				// The && short-circuits, so a key below 3 stops the parsing of later keys in the
				// same group. Example: levels 0, 1 and 2 stored as "3", "5" and "2" give 3>=3
				// true, 5>=3 true and 2>=3 false, so objects 0 to 2 show their question variants.
				// int.Parse throws FormatException on any value that is not an integer string,
				// which aborts the rest of the refresh.
				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel0")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel1")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel2")) >= 3) {
					this.TeritoryNormalObject [0].SetActive (true);
					this.TeritoryNormalObject [1].SetActive (true);
					this.TeritoryNormalObject [2].SetActive (true);
					this.TeritoryQuestionObject [0].SetActive (false);
					this.TeritoryQuestionObject [1].SetActive (false);
					this.TeritoryQuestionObject [2].SetActive (false);
				} else {
				
					// Each group writes both arrays in both branches, so this method never leaves
					// the normal and question objects at one index active together.
					this.TeritoryNormalObject [0].SetActive (false);
					this.TeritoryNormalObject [1].SetActive (false);
					this.TeritoryNormalObject [2].SetActive (false);
					this.TeritoryQuestionObject [0].SetActive (true);
					this.TeritoryQuestionObject [1].SetActive (true);
					this.TeritoryQuestionObject [2].SetActive (true);
				}


				// Key index and object index match one to one in this method: keys 3, 4 and 5
				// drive objects 3, 4 and 5, and the same holds through key 23 and object 23.
				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel3")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel4")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel5")) >= 3) {
					this.TeritoryNormalObject [3].SetActive (true);
					this.TeritoryNormalObject [4].SetActive (true);
					this.TeritoryNormalObject [5].SetActive (true);
					this.TeritoryQuestionObject [3].SetActive (false);
					this.TeritoryQuestionObject [4].SetActive (false);
					this.TeritoryQuestionObject [5].SetActive (false);
				} else {

					this.TeritoryNormalObject [3].SetActive (false);
					this.TeritoryNormalObject [4].SetActive (false);
					this.TeritoryNormalObject [5].SetActive (false);
					this.TeritoryQuestionObject [3].SetActive (true);
					this.TeritoryQuestionObject [4].SetActive (true);
					this.TeritoryQuestionObject [5].SetActive (true);
				}


				// Groups are independent, so a later group can be complete while an earlier one is
				// not, and each still sets only its own objects.
				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel6")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel7")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel8")) >= 3) {
					this.TeritoryNormalObject [6].SetActive (true);
					this.TeritoryNormalObject [7].SetActive (true);
					this.TeritoryNormalObject [8].SetActive (true);
					this.TeritoryQuestionObject [6].SetActive (false);
					this.TeritoryQuestionObject [7].SetActive (false);
					this.TeritoryQuestionObject [8].SetActive (false);
				} else {

					this.TeritoryNormalObject [6].SetActive (false);
					this.TeritoryNormalObject [7].SetActive (false);
					this.TeritoryNormalObject [8].SetActive (false);
					this.TeritoryQuestionObject [6].SetActive (true);
					this.TeritoryQuestionObject [7].SetActive (true);
					this.TeritoryQuestionObject [8].SetActive (true);
				}

				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel9")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel10")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel11")) >= 3) {
					this.TeritoryNormalObject [9].SetActive (true);
					this.TeritoryNormalObject [10].SetActive (true);
					this.TeritoryNormalObject [11].SetActive (true);
					this.TeritoryQuestionObject [9].SetActive (false);
					this.TeritoryQuestionObject [10].SetActive (false);
					this.TeritoryQuestionObject [11].SetActive (false);
				} else {

					this.TeritoryNormalObject [9].SetActive (false);
					this.TeritoryNormalObject [10].SetActive (false);
					this.TeritoryNormalObject [11].SetActive (false);
					this.TeritoryQuestionObject [9].SetActive (true);
					this.TeritoryQuestionObject [10].SetActive (true);
					this.TeritoryQuestionObject [11].SetActive (true);
				}

				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel12")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel14")) >= 3) {
					this.TeritoryNormalObject [12].SetActive (true);
					this.TeritoryNormalObject [13].SetActive (true);
					this.TeritoryNormalObject [14].SetActive (true);
					this.TeritoryQuestionObject [12].SetActive (false);
					this.TeritoryQuestionObject [13].SetActive (false);
					this.TeritoryQuestionObject [14].SetActive (false);
				} else {

					this.TeritoryNormalObject [12].SetActive (false);
					this.TeritoryNormalObject [13].SetActive (false);
					this.TeritoryNormalObject [14].SetActive (false);
					this.TeritoryQuestionObject [12].SetActive (true);
					this.TeritoryQuestionObject [13].SetActive (true);
					this.TeritoryQuestionObject [14].SetActive (true);
				}

				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel15")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel16")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel17")) >= 3) {
					this.TeritoryNormalObject [15].SetActive (true);
					this.TeritoryNormalObject [16].SetActive (true);
					this.TeritoryNormalObject [17].SetActive (true);
					this.TeritoryQuestionObject [15].SetActive (false);
					this.TeritoryQuestionObject [16].SetActive (false);
					this.TeritoryQuestionObject [17].SetActive (false);
				} else {

					this.TeritoryNormalObject [15].SetActive (false);
					this.TeritoryNormalObject [16].SetActive (false);
					this.TeritoryNormalObject [17].SetActive (false);
					this.TeritoryQuestionObject [15].SetActive (true);
					this.TeritoryQuestionObject [16].SetActive (true);
					this.TeritoryQuestionObject [17].SetActive (true);
				}

				// Keys 18 to 20 drive objects 18 to 20. Every key is parsed again on each call, so
				// stored values are re-read rather than cached.
				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel18")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel19")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel20")) >= 3) {
					this.TeritoryNormalObject [18].SetActive (true);
					this.TeritoryNormalObject [19].SetActive (true);
					this.TeritoryNormalObject [20].SetActive (true);
					this.TeritoryQuestionObject [18].SetActive (false);
					this.TeritoryQuestionObject [19].SetActive (false);
					this.TeritoryQuestionObject [20].SetActive (false);
				} else {

					this.TeritoryNormalObject [18].SetActive (false);
					this.TeritoryNormalObject [19].SetActive (false);
					this.TeritoryNormalObject [20].SetActive (false);
					this.TeritoryQuestionObject [18].SetActive (true);
					this.TeritoryQuestionObject [19].SetActive (true);
					this.TeritoryQuestionObject [20].SetActive (true);
				}

				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel21")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel22")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel23")) >= 3) {
					this.TeritoryNormalObject [21].SetActive (true);
					this.TeritoryNormalObject [22].SetActive (true);
					this.TeritoryNormalObject [23].SetActive (true);
					this.TeritoryQuestionObject [21].SetActive (false);
					this.TeritoryQuestionObject [22].SetActive (false);
					this.TeritoryQuestionObject [23].SetActive (false);
				} else {

					this.TeritoryNormalObject [21].SetActive (false);
					this.TeritoryNormalObject [22].SetActive (false);
					this.TeritoryNormalObject [23].SetActive (false);
					this.TeritoryQuestionObject [21].SetActive (true);
					this.TeritoryQuestionObject [22].SetActive (true);
					this.TeritoryQuestionObject [23].SetActive (true);
				}

				// The final group still checks three keys, 24 to 26, but toggles only objects 24
				// and 25, so both arrays need at least 26 elements for the indices used here.
				if (int.Parse (PlayerPrefs.GetString ("territoriesLevel24")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel25")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel26")) >= 3) {
					this.TeritoryNormalObject [24].SetActive (true);
					this.TeritoryNormalObject [25].SetActive (true);
					// The label is hidden only here, so it disappears once the final group is
					// complete even if some earlier group is not.
					TerritoryCustmLabel.gameObject.SetActive (false);

					this.TeritoryQuestionObject [24].SetActive (false);
					this.TeritoryQuestionObject [25].SetActive (false);
				} else {

					// When the final group is incomplete, the label keeps the active state set at
					// the top of the method.
					this.TeritoryNormalObject [24].SetActive (false);
					this.TeritoryNormalObject [25].SetActive (false);
					this.TeritoryQuestionObject [24].SetActive (true);
					this.TeritoryQuestionObject [25].SetActive (true);
				}
			}

			else
			{
				// Without the flag only the label is hidden; the normal and question objects keep
				// whatever state they had before this call.
				TerritoryCustmLabel.gameObject.SetActive (false);
			}
	}


	/// <summary>
	/// Uses the same gate and label rule as commonTerritories, but each group of three objects
	/// depends on a single key rather than three. The keys read are reputationLevel2, 5, 8 and so
	/// on up to 26, one for every third level, and objects 0 to 25 are updated in nine groups.
	/// </summary>
	public void commonReputation()
	{
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {

			ReputationCustmLabel.gameObject.SetActive (true);

			// The key number is three times the group number plus two, so group 0 reads level 2
			// and drives objects 0 to 2. Example: if reputationLevel2 holds "4", then 4>=3 and
			// objects 0, 1 and 2 show their normal form regardless of levels 0 and 1, which this
			// method never reads.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel2")) >= 3) {
				this.ReputationNormalObject [0].SetActive (true);
				this.ReputationNormalObject [1].SetActive (true);
				this.ReputationNormalObject [2].SetActive (true);
				this.ReputationQuestionObject [0].SetActive (false);
				this.ReputationQuestionObject [1].SetActive (false);
				this.ReputationQuestionObject [2].SetActive (false);
			} else {
				this.ReputationNormalObject [0].SetActive (false);
				this.ReputationNormalObject [1].SetActive (false);
				this.ReputationNormalObject [2].SetActive (false);
				this.ReputationQuestionObject [0].SetActive (true);
				this.ReputationQuestionObject [1].SetActive (true);
				this.ReputationQuestionObject [2].SetActive (true);
			}

			// Group 1: level 5 alone controls objects 3 to 5.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= 3) {
				this.ReputationNormalObject [3].SetActive (true);
				this.ReputationNormalObject [4].SetActive (true);
				this.ReputationNormalObject [5].SetActive (true);
				this.ReputationQuestionObject [3].SetActive (false);
				this.ReputationQuestionObject [4].SetActive (false);
				this.ReputationQuestionObject [5].SetActive (false);
			} else {
				this.ReputationNormalObject [3].SetActive (false);
				this.ReputationNormalObject [4].SetActive (false);
				this.ReputationNormalObject [5].SetActive (false);
				this.ReputationQuestionObject [3].SetActive (true);
				this.ReputationQuestionObject [4].SetActive (true);
				this.ReputationQuestionObject [5].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("reputationLevel8")) >= 3) {
				this.ReputationNormalObject [6].SetActive (true);
				this.ReputationNormalObject [7].SetActive (true);
				this.ReputationNormalObject [8].SetActive (true);
				this.ReputationQuestionObject [6].SetActive (false);
				this.ReputationQuestionObject [7].SetActive (false);
				this.ReputationQuestionObject [8].SetActive (false);
			} else {
				this.ReputationNormalObject [6].SetActive (false);
				this.ReputationNormalObject [7].SetActive (false);
				this.ReputationNormalObject [8].SetActive (false);
				this.ReputationQuestionObject [6].SetActive (true);
				this.ReputationQuestionObject [7].SetActive (true);
				this.ReputationQuestionObject [8].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("reputationLevel11")) >= 3) {
				this.ReputationNormalObject [9].SetActive (true);
				this.ReputationNormalObject [10].SetActive (true);
				this.ReputationNormalObject [11].SetActive (true);
				this.ReputationQuestionObject [9].SetActive (false);
				this.ReputationQuestionObject [10].SetActive (false);
				this.ReputationQuestionObject [11].SetActive (false);
			} else {
				this.ReputationNormalObject [9].SetActive (false);
				this.ReputationNormalObject [10].SetActive (false);
				this.ReputationNormalObject [11].SetActive (false);
				this.ReputationQuestionObject [9].SetActive (true);
				this.ReputationQuestionObject [10].SetActive (true);
				this.ReputationQuestionObject [11].SetActive (true);
			}

			// Group 4: level 14 controls objects 12 to 14, and the pattern continues unchanged to
			// level 23 and objects 21 to 23.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel14")) >= 3) {
				this.ReputationNormalObject [12].SetActive (true);
				this.ReputationNormalObject [13].SetActive (true);
				this.ReputationNormalObject [14].SetActive (true);
				this.ReputationQuestionObject [12].SetActive (false);
				this.ReputationQuestionObject [13].SetActive (false);
				this.ReputationQuestionObject [14].SetActive (false);
			} else {
				this.ReputationNormalObject [12].SetActive (false);
				this.ReputationNormalObject [13].SetActive (false);
				this.ReputationNormalObject [14].SetActive (false);
				this.ReputationQuestionObject [12].SetActive (true);
				this.ReputationQuestionObject [13].SetActive (true);
				this.ReputationQuestionObject [14].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("reputationLevel17")) >= 3) {
				this.ReputationNormalObject [15].SetActive (true);
				this.ReputationNormalObject [16].SetActive (true);
				this.ReputationNormalObject [17].SetActive (true);
				this.ReputationQuestionObject [15].SetActive (false);
				this.ReputationQuestionObject [16].SetActive (false);
				this.ReputationQuestionObject [17].SetActive (false);
			} else {
				this.ReputationNormalObject [15].SetActive (false);
				this.ReputationNormalObject [16].SetActive (false);
				this.ReputationNormalObject [17].SetActive (false);
				this.ReputationQuestionObject [15].SetActive (true);
				this.ReputationQuestionObject [16].SetActive (true);
				this.ReputationQuestionObject [17].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("reputationLevel20")) >= 3) {
				this.ReputationNormalObject [18].SetActive (true);
				this.ReputationNormalObject [19].SetActive (true);
				this.ReputationNormalObject [20].SetActive (true);
				this.ReputationQuestionObject [18].SetActive (false);
				this.ReputationQuestionObject [19].SetActive (false);
				this.ReputationQuestionObject [20].SetActive (false);
			} else {
				this.ReputationNormalObject [18].SetActive (false);
				this.ReputationNormalObject [19].SetActive (false);
				this.ReputationNormalObject [20].SetActive (false);
				this.ReputationQuestionObject [18].SetActive (true);
				this.ReputationQuestionObject [19].SetActive (true);
				this.ReputationQuestionObject [20].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("reputationLevel23")) >= 3) {
				this.ReputationNormalObject [21].SetActive (true);
				this.ReputationNormalObject [22].SetActive (true);
				this.ReputationNormalObject [23].SetActive (true);
				this.ReputationQuestionObject [21].SetActive (false);
				this.ReputationQuestionObject [22].SetActive (false);
				this.ReputationQuestionObject [23].SetActive (false);
			} else {
				this.ReputationNormalObject [21].SetActive (false);
				this.ReputationNormalObject [22].SetActive (false);
				this.ReputationNormalObject [23].SetActive (false);
				this.ReputationQuestionObject [21].SetActive (true);
				this.ReputationQuestionObject [22].SetActive (true);
				this.ReputationQuestionObject [23].SetActive (true);
			}

			// The last group reads level 26 but has only objects 24 and 25, matching the
			// two-object tail of commonTerritories.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel26")) >= 3) {
				this.ReputationNormalObject [24].SetActive (true);
				this.ReputationNormalObject [25].SetActive (true);
				this.ReputationQuestionObject [24].SetActive (false);
				this.ReputationQuestionObject [25].SetActive (false);

				// The label is hidden only after level 26 reaches 3; lower levels passing leave it
				// visible.
				ReputationCustmLabel.gameObject.SetActive (false);
			} else {
				this.ReputationNormalObject [24].SetActive (false);
				this.ReputationNormalObject [25].SetActive (false);
				this.ReputationQuestionObject [24].SetActive (true);
				this.ReputationQuestionObject [25].SetActive (true);
			}
		} 
		else 
		{
			// Only the label changes here; the 26 object pairs keep their previous state.
			ReputationCustmLabel.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Uses the same gate and label rule again, with groups of four keys: operations levels 0 to 27
	/// feed seven groups. The first six groups update normal and question objects 0 to 23 in both
	/// branches. The seventh changes only OperationsNormalObject[24] and, on success, the label.
	/// </summary>
	public void commonOperations()
	{
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) 
		{
			OperationsCustmLabel.gameObject.SetActive (true);

			// All four parsed values must be at least 3. Example: levels 0 to 3 stored as "3",
			// "3", "3" and "0" fail on the last comparison, so objects 0 to 3 show their question
			// variants.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel0")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel1")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel2")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel3")) >= 3) {
				this.OperationsNormalObject [0].SetActive (true);
				this.OperationsNormalObject [1].SetActive (true);
				this.OperationsNormalObject [2].SetActive (true);
				this.OperationsNormalObject [3].SetActive (true);
				this.OperationsQuestionObject [0].SetActive (false);
				this.OperationsQuestionObject [1].SetActive (false);
				this.OperationsQuestionObject [2].SetActive (false);
				this.OperationsQuestionObject [3].SetActive (false);
			} else {

				this.OperationsNormalObject [0].SetActive (false);
				this.OperationsNormalObject [1].SetActive (false);
				this.OperationsNormalObject [2].SetActive (false);
				this.OperationsNormalObject [3].SetActive (false);
				this.OperationsQuestionObject [0].SetActive (true);
				this.OperationsQuestionObject [1].SetActive (true);
				this.OperationsQuestionObject [2].SetActive (true);
				this.OperationsQuestionObject [3].SetActive (true);
			}

			// Keys 4 to 7 map to objects 4 to 7, and key and object indices stay aligned up to 23.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel4")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel5")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel6")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel7")) >= 3) {
				this.OperationsNormalObject [4].SetActive (true);
				this.OperationsNormalObject [5].SetActive (true);
				this.OperationsNormalObject [6].SetActive (true);
				this.OperationsNormalObject [7].SetActive (true);
				this.OperationsQuestionObject [4].SetActive (false);
				this.OperationsQuestionObject [5].SetActive (false);
				this.OperationsQuestionObject [6].SetActive (false);
				this.OperationsQuestionObject [7].SetActive (false);
			} else {

				this.OperationsNormalObject [4].SetActive (false);
				this.OperationsNormalObject [5].SetActive (false);
				this.OperationsNormalObject [6].SetActive (false);
				this.OperationsNormalObject [7].SetActive (false);
				this.OperationsQuestionObject [4].SetActive (true);
				this.OperationsQuestionObject [5].SetActive (true);
				this.OperationsQuestionObject [6].SetActive (true);
				this.OperationsQuestionObject [7].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel8")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel9")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel10")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel11")) >= 3) {
				this.OperationsNormalObject [8].SetActive (true);
				this.OperationsNormalObject [9].SetActive (true);
				this.OperationsNormalObject [10].SetActive (true);
				this.OperationsNormalObject [11].SetActive (true);
				this.OperationsQuestionObject [8].SetActive (false);
				this.OperationsQuestionObject [9].SetActive (false);
				this.OperationsQuestionObject [10].SetActive (false);
				this.OperationsQuestionObject [11].SetActive (false);
			} else {

				this.OperationsNormalObject [8].SetActive (false);
				this.OperationsNormalObject [9].SetActive (false);
				this.OperationsNormalObject [10].SetActive (false);
				this.OperationsNormalObject [11].SetActive (false);
				this.OperationsQuestionObject [8].SetActive (true);
				this.OperationsQuestionObject [9].SetActive (true);
				this.OperationsQuestionObject [10].SetActive (true);
				this.OperationsQuestionObject [11].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel12")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel13")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel14")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel15")) >= 3) {
				this.OperationsNormalObject [12].SetActive (true);
				this.OperationsNormalObject [13].SetActive (true);
				this.OperationsNormalObject [14].SetActive (true);
				this.OperationsNormalObject [15].SetActive (true);
				this.OperationsQuestionObject [12].SetActive (false);
				this.OperationsQuestionObject [13].SetActive (false);
				this.OperationsQuestionObject [14].SetActive (false);
				this.OperationsQuestionObject [15].SetActive (false);
			} else {

				this.OperationsNormalObject [12].SetActive (false);
				this.OperationsNormalObject [13].SetActive (false);
				this.OperationsNormalObject [14].SetActive (false);
				this.OperationsNormalObject [15].SetActive (false);
				this.OperationsQuestionObject [12].SetActive (true);
				this.OperationsQuestionObject [13].SetActive (true);
				this.OperationsQuestionObject [14].SetActive (true);
				this.OperationsQuestionObject [15].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel16")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel17")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel18")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel19")) >= 3) {
				this.OperationsNormalObject [16].SetActive (true);
				this.OperationsNormalObject [17].SetActive (true);
				this.OperationsNormalObject [18].SetActive (true);
				this.OperationsNormalObject [19].SetActive (true);
				this.OperationsQuestionObject [16].SetActive (false);
				this.OperationsQuestionObject [17].SetActive (false);
				this.OperationsQuestionObject [18].SetActive (false);
				this.OperationsQuestionObject [19].SetActive (false);
			} else {

				this.OperationsNormalObject [16].SetActive (false);
				this.OperationsNormalObject [17].SetActive (false);
				this.OperationsNormalObject [18].SetActive (false);
				this.OperationsNormalObject [19].SetActive (false);
				this.OperationsQuestionObject [16].SetActive (true);
				this.OperationsQuestionObject [17].SetActive (true);
				this.OperationsQuestionObject [18].SetActive (true);
				this.OperationsQuestionObject [19].SetActive (true);
			}

			if (int.Parse (PlayerPrefs.GetString ("operationsLevel20")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel21")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel22")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel23")) >= 3) {
				this.OperationsNormalObject [20].SetActive (true);
				this.OperationsNormalObject [21].SetActive (true);
				this.OperationsNormalObject [22].SetActive (true);
				this.OperationsNormalObject [23].SetActive (true);
				this.OperationsQuestionObject [20].SetActive (false);
				this.OperationsQuestionObject [21].SetActive (false);
				this.OperationsQuestionObject [22].SetActive (false);
				this.OperationsQuestionObject [23].SetActive (false);
			} else {

				this.OperationsNormalObject [20].SetActive (false);
				this.OperationsNormalObject [21].SetActive (false);
				this.OperationsNormalObject [22].SetActive (false);
				this.OperationsNormalObject [23].SetActive (false);
				this.OperationsQuestionObject [20].SetActive (true);
				this.OperationsQuestionObject [21].SetActive (true);
				this.OperationsQuestionObject [22].SetActive (true);
				this.OperationsQuestionObject [23].SetActive (true);
			}

			// The last group reads four keys, 24 to 27, but drives a single normal object at index
			// 24. OperationsNormalObject therefore needs 25 elements and OperationsQuestionObject
			// needs 24 for this method.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel26")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel27")) >= 3) {
				this.OperationsNormalObject [24].SetActive (true);
				// As in the other panels, the label goes away only once the final group passes.
				OperationsCustmLabel.gameObject.SetActive (false);
			} else {

				this.OperationsNormalObject [24].SetActive (false);
			}
		} 
		else 
		{
			// Only the label is hidden; object states are left as they were.
			OperationsCustmLabel.gameObject.SetActive (false);
		}

	}

	/// <summary>
	/// Shows the first of three parallel sprite sets and hides the other two at every index, so
	/// exactly one set is active per index afterward.
	/// </summary>
	public void AnimZeroActivateSprite()
	{
		// The loop bound comes from earthChar1XAnim alone, so earthChar2XAnim and earthChar3XAnim
		// must be at least as long or indexing them throws IndexOutOfRangeException. Elements past
		// the bound in longer arrays are not touched.
		for (int i = 0; i < earthChar1XAnim.Length; i++) {
			
			earthChar1XAnim [i].SetActive (true);
			earthChar2XAnim [i].SetActive (false);
			earthChar3XAnim [i].SetActive (false);

		}
	}

	/// <summary>
	/// Shows the second sprite set and hides the first and third at each index.
	/// </summary>
	public void AnimOneActivateSprite()
	{
		// Here the bound is earthChar2XAnim.Length, so the other two arrays must be at least that
		// long.
		for (int i = 0; i < earthChar2XAnim.Length; i++) {

			earthChar1XAnim [i].SetActive (false);
			earthChar2XAnim [i].SetActive (true);
			earthChar3XAnim [i].SetActive (false);

		}
	}

	/// <summary>
	/// Shows the third set and hides the first two. Across these three methods, the last one called
	/// decides which set is visible.
	/// </summary>
	public void AnimTwoActivateSprite()
	{
		// Bounded by earthChar3XAnim.Length, with the same length requirement on the other two
		// arrays.
		for (int i = 0; i < earthChar3XAnim.Length; i++) {

			earthChar1XAnim [i].SetActive (false);
			earthChar2XAnim [i].SetActive (false);
			earthChar3XAnim [i].SetActive (true);


		}
	}



	/// <summary>
	/// Hiding the pop-up is what lets the card handlers below act, since each one does nothing
	/// while FBIwaitPopUp is active.
	/// </summary>
	public void FBIwaitPopUpClick()
	{
		FBIwaitPopUp.SetActive (false);
	}

	/// <summary>
	/// Five handlers follow with identical bodies, so which card is tapped has no effect on the
	/// outcome; only the random draw varies.
	/// </summary>
	public void fbicard1click()
	{
		// activeSelf reads the pop-up's own active flag, not whether its parents are active, so a
		// pop-up set active under an inactive parent still blocks the tap.
		if (!FBIwaitPopUp.activeSelf) {
			// fbiScene1 is hidden and fbiScene2 shown before CommonFbiClicks runs, so both are
			// already switched when it is called.
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);

			// With integer arguments, Unity's Random.Range excludes the maximum, so randomfbi is
			// 1, 2, 3, 4 or 5, each equally likely. Widening the range means changing the 6 in all
			// five handlers.
			int randomfbi = Random.Range (1, 6);
			CommonFbiClicks (randomfbi);

			// The stored trackfbi value and both flags are reset only after CommonFbiClicks
			// returns, so during that call they still hold their earlier values.
			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same body as fbicard1click: the pop-up guard, then the scene swap, a random draw from 1 to
	/// 5, and the resets.
	/// </summary>
	public void fbicard2click()
	{
		if (!FBIwaitPopUp.activeSelf) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);


			int randomfbi = Random.Range (1, 6);
			CommonFbiClicks (randomfbi);

			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Identical to the other card handlers; any change to the draw or the resets must be copied
	/// into all five.
	/// </summary>
	public void fbicard3click()
	{
		if (!FBIwaitPopUp.activeSelf) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);


			int randomfbi = Random.Range (1, 6);
			CommonFbiClicks (randomfbi);

			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same guard, swap, draw and reset order as the other handlers.
	/// </summary>
	public void fbicard4click()
	{
		if (!FBIwaitPopUp.activeSelf) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);


			int randomfbi = Random.Range (1, 6);
			CommonFbiClicks (randomfbi);

			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// The last of the five identical handlers, with the same draw range of 1 to 5 and the same
	/// reset order.
	/// </summary>
	public void fbicard5click()
	{
		if (!FBIwaitPopUp.activeSelf) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);

			int randomfbi = Random.Range (1, 6);
			CommonFbiClicks (randomfbi);

			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

}
