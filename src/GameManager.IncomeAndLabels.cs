using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Abbreviating formatter. A decimal integer string of up to three digits comes back as it
	/// stands. A longer one is cut to its whole count of thousands, millions, ... followed by
	/// K, M, B, T and then aa, ab, ac, ... (each a further factor of 1000), the same form as the
	/// stored benefits: "1000" shows "1K", "100000" "100K", "1500000" "1M" and
	/// "1000000000000000" "1aa". The division truncates, so no decimals are shown.
	/// </summary>
	public string Calculations(string value) {
		int group = (value.Length - 1) / 3;
		if(group < 1){
			return value;
		}
		calculatedvalue = BigInteger.Divide (BigInteger.Parse(value), BigInteger.Pow (10, group * 3));
		string suffix;
		if(group <= 4){
			suffix = new string[] { "K", "M", "B", "T" }[group - 1];
		} else {
			int index = group - 5;
			suffix = ((char)('a' + index / 26)).ToString() + (char)('a' + index % 26);
		}
		return calculatedvalue.ToString() + suffix;
	}

	/// <summary>
	/// Short formatter, used for values of six digits or fewer: the whole number with no suffix
	/// and no digit grouping, so "56000" shows "56000".
	/// </summary>
	public string CalculationBelow(string value) {
		calculatedvalueBelow = BigInteger.Parse(value);
		return calculatedvalueBelow.ToString();
	}

	/// <summary>
	/// The per-second counterpart of updateExtra: works out each per-second bonus as a
	/// whole-number share of territorytotal. When bongBarValue3 is 0 the old bong bonus stays in
	/// place, as in updateExtra.
	/// </summary>
	public void FuntimerExtra() {
		if(PlayerPrefs.GetInt("bongBarValue3") > 0){
			tempmynumbertemp1 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));
			tempmynumbertemp2 = BigInteger.Divide (tempmynumbertemp1, BigInteger.Parse("100"));
		}

		if(PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1){
			tempmynumbertempmp3 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
			tempmynumbertempmp4 = BigInteger.Divide (tempmynumbertempmp3, BigInteger.Parse("100"));
		} else {
			tempmynumbertempmp4 = BigInteger.Parse("0");
		}

		if(PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1){
			// Watching the ad doubles the donut-match bonus from 25% to 50%.
			if(PlayerPrefs.GetInt("donutmatchwatchadreward") == 1){
				tempmynumbertempmp7 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
			} else {
				tempmynumbertempmp7 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
			}
			tempmynumbertempmp8 = BigInteger.Divide (tempmynumbertempmp7, BigInteger.Parse("100"));
		} else {
			tempmynumbertempmp8 = BigInteger.Parse("0");
		}

		if(PlayerPrefs.GetInt("dailygiftmoneyterrotriestwohours") == 1){
			tempmynumbertempmp9 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
			tempmynumbertempmp10 = BigInteger.Divide (tempmynumbertempmp9, BigInteger.Parse("100"));
		} else {
			tempmynumbertempmp10 = BigInteger.Parse("0");
		}

		if(PlayerPrefs.GetInt("eventmoneyterrotriesactive") == 1){
			tempmynumbertempmp5 = BigInteger.Multiply (BigInteger.Parse(territorytotal), BigInteger.Parse(PlayerPrefs.GetString("eventmoneyterrotries")));
			tempmynumbertempmp6 = BigInteger.Divide (tempmynumbertempmp5, BigInteger.Parse("100"));
		} else {
			tempmynumbertempmp6 = BigInteger.Parse("0");
		}
	}

	/// <summary>
	/// Shows on terrotoryLabel what one tap pays: tatalreput plus the per-tap bonuses that the
	/// tap in Update adds, as last worked out by updateExtra.
	/// </summary>
	public void commonlabelterrotriesvalues() {
		string perTap = (BigInteger.Parse(tatalreput) + tempmynumbertemptemp4 + mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp10 + tempmynumbertemptemp6).ToString();
		terrotoryLabel.text = "$ " + (perTap.Length <= 6 ? CalculationBelow(perTap) : Calculations(perTap));
	}

	/// <summary>
	/// Shows on territoryLabel the income per second: territorytotal plus the per-second bonuses
	/// last worked out by FuntimerExtra. The same total is saved as "totalterritoryLabel".
	/// </summary>
	public void commonlabelterritoryvalues() {
		string perSecond = perSecondIncome().ToString();
		PlayerPrefs.SetString("totalterritoryLabel", perSecond);
		territoryLabel.text = "$ " + (perSecond.Length <= 6 ? CalculationBelow(perSecond) : Calculations(perSecond));
	}

	/// <summary>
	/// The income per second that the label shows and each second pays: territorytotal plus the
	/// per-second bonuses last worked out by FuntimerExtra.
	/// </summary>
	BigInteger perSecondIncome() {
		return BigInteger.Parse(territorytotal) + tempmynumbertemp2 + tempmynumbertempmp4 + tempmynumbertempmp8 + tempmynumbertempmp10 + tempmynumbertempmp6;
	}

	/// <summary>
	/// Refreshes the farm labels from PlayerPrefs: farmTotalCapacity shows "earnedvalue" out of
	/// "totalcapacity", and farmTotalHours shows "totalhrs".
	/// </summary>
	public void commonlabeloperationvalues() {
		string earned = PlayerPrefs.GetString("earnedvalue");
		string capacity = PlayerPrefs.GetString("totalcapacity");
		string hours = PlayerPrefs.GetString("totalhrs");
		farmTotalCapacity.text = (earned.Length <= 6 ? CalculationBelow(earned) : Calculations(earned)) + " / " + (capacity.Length <= 6 ? CalculationBelow(capacity) : Calculations(capacity));
		farmTotalHours.text = hours.Length <= 6 ? CalculationBelow(hours) : Calculations(hours);
	}

	/// <summary>
	/// Fills the level bar the way FarmClick fills the farm gauge: "levelindicate" * 125 divided
	/// by the progress the next level needs, capped at 125. The targets are the lower bounds of
	/// the bands in CommonlevelCalucation, indexed by "gamelevel" - 1; from level 30 on the bar
	/// stays full.
	/// </summary>
	private void levelCalucation(){
		string[] nextLevelTargets = {
			"5000", "35000", "250000", "1580000", "22840000", "286720000", "2293760000",
			"18350080000", "146800640000", "1174405120000", "9395240960000", "75161927680000",
			"601295421440000", "4810363371520000", "38482906972160000", "307863255777280000",
			"2462906046218240000", "19703248369745920000", "157625986957967360000",
			"1261007895663738880000", "10088063165309911040000", "80704505322479288320000",
			"92233720368547758070000", "737869762948382064560000", "5902958103587056516480000",
			"47223664828696452131840000", "377789318629571617064720000",
			"3022314549036572936437760000", "24178516392292583491502080000"
		};
		int level = PlayerPrefs.GetInt ("gamelevel");
		if (level >= 30) {
			levelIndicator.transform.localScale = new Vector3 (125, 1, 1);
			return;
		}
		tempindicatevalue = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")), BigInteger.Parse ("125"));
		tempindicatevalue1 = BigInteger.Divide (tempindicatevalue, BigInteger.Parse (nextLevelTargets [level - 1]));
		if (tempindicatevalue1 > 125) {
			tempindicatevalue1 = 125;
		}
		levelIndicator.transform.localScale = new Vector3 ((float)tempindicatevalue1, 1, 1);
	}

	/// <summary>
	/// Refills all 29 reputation rows from the reputation prefs (after resetGame, and when the
	/// panel opens), as the buy handlers show them: "LEVEL n", the price ("-" once completed), the
	/// benefit with its bongBarValue0 bonus, and the lock or the info by "reputationlock" + i.
	/// commonReputation then sets the grouped rows.
	/// </summary>
	void reputationPlayerperfs(){
		for (int i = 0; i < 29; i++) {
			reputationLevel [i].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel" + i);
			reputationPrice [i].text = Calculations (PlayerPrefs.GetString ("reputationPrice" + i));
			reputationBenifitLabel (i);
			bool unlocked = PlayerPrefs.GetInt ("reputationlock" + i) == 1;
			reputationLock [i].gameObject.SetActive (!unlocked);
			reputationInfo [i].SetActive (unlocked);
			reputationBenifit [i].gameObject.SetActive (unlocked);
		}
		commonReputation ();
	}
}
