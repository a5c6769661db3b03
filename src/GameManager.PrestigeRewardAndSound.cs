/*
 * Pays out the prestige tier chosen on the restart popup and switches the sound and music
 * settings. commonPrestigeReward checks which restartGameActive marker is showing. For that tier
 * it adds a fixed bong count to "totalbongs" and adds the prize stored under a
 * "finalprestigebongvalue" key to "gamescore". It then writes both amounts to the labels the
 * caller passes in. Each of the four audio handlers stores a 0-on, 1-off flag, applies it to the
 * live audio component or object, and swaps which button of the on/off pair is visible, so the
 * visible button is the one that flips the current state.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Pays the prestige tier whose restart button is on, for cheat death (GemsPopupYesClick) and
	/// the normal restart (resetGame): the tier's bongs and money, with the two amounts shown on
	/// the given labels of the caller's result popup.
	/// </summary>
	void commonPrestigeReward(UILabel bongsLabel, UILabel coinsLabel)
	{
		// Each tier check is a separate if rather than else-if, so every active marker pays out in
		// turn and the labels keep the amounts of the last one. With exactly one marker active,
		// exactly one payout happens.
		if (restartGameActive [0].activeSelf) {
			// "restart1Click" records that this tier was paid. The key's number is the marker
			// index plus one: index 1 writes restart2Click, and so on up to index 34, which writes
			// restart35Click.
			PlayerPrefs.SetInt ("restart1Click", 1);

			// GetInt returns 0 for a missing key, so the first payout counts up from zero.
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 60);

			bongsLabel.text = "60";

			// The prize is a decimal string that is parsed as BigInteger, so it has no fixed size
			// limit. Calculations only formats it for the label; the raw string is what gets added
			// to cash below.
			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));

			// Example: a prize of "2000000" and a gamescore of "500000" give 2500000, which is
			// stored back as "2500000". bongtempmynumber5 is a class field that every tier block
			// reuses as scratch space.
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue35")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			// Cash strings of up to six characters go through CalculationBelow and longer ones
			// through Calculations. In the example, "2500000" has seven digits, so Calculations
			// formats it.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 1 pays 50 bongs and the prize under finalprestigebongvalue30, in the same steps
		// as marker 0.
		if (restartGameActive [1].activeSelf) {
			PlayerPrefs.SetInt ("restart2Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 50);

			bongsLabel.text = "50";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));
					
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue30")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 4 pays 20 bongs and the prize under finalprestigebongvalue15.
		if (restartGameActive [4].activeSelf) {
			PlayerPrefs.SetInt ("restart5Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 20);

			bongsLabel.text = "20";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));

			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue15")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 10 pays 30 bongs and the prize under finalprestigebongvalue21.
		if (restartGameActive [10].activeSelf) {
			PlayerPrefs.SetInt ("restart11Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 30);

			bongsLabel.text = "30";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
					
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue21")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 16 pays 45 bongs and the prize under finalprestigebongvalue27.
		if (restartGameActive [16].activeSelf) {
			PlayerPrefs.SetInt ("restart17Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 45);

			bongsLabel.text = "45";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));

			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue27")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 19 pays 15 bongs and the prize under finalprestigebongvalue12.
		if (restartGameActive [19].activeSelf) {
			PlayerPrefs.SetInt ("restart20Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 15);

			bongsLabel.text = "15";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
					
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue12")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 22 pays 55 bongs and the prize under finalprestigebongvalue33.
		if (restartGameActive [22].activeSelf) {
			PlayerPrefs.SetInt ("restart23Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 55);

			bongsLabel.text = "55";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
					
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue33")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}	
		}

		// Marker 25 pays 25 bongs and the prize under finalprestigebongvalue18.
		if (restartGameActive [25].activeSelf) {
			PlayerPrefs.SetInt ("restart26Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 25);

			bongsLabel.text = "25";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));

			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue18")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 31 pays 40 bongs and the prize under finalprestigebongvalue24.
		if (restartGameActive [31].activeSelf) {
			PlayerPrefs.SetInt ("restart32Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 40);

			bongsLabel.text = "40";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));

			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue24")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
		}

		// Marker 34 pays the fewest bongs, 10, and the prize under finalprestigebongvalue9.
		if (restartGameActive [34].activeSelf) {
			PlayerPrefs.SetInt ("restart35Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 10);

			bongsLabel.text = "10";

			coinsLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
					
			bongtempmynumber5 = BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue9")) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", bongtempmynumber5.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}	
		}
	}

	/// <summary>
	/// The settings' sound buttons. Soundoff shows while sound is on and Soundon while it is off
	/// (RankingClick); each writes "sound" (0 on, 1 off), applies it to the camera's audio as Start
	/// does and shows the other button.
	/// </summary>
	public void SoundonClick()
	{
		PlayerPrefs.SetInt("sound", 0);
		// Enabling the camera's AudioSource lets its sounds play again. Music is separate, on
		// BgAudio, and this does not touch it.
		mycameraAS.enabled = true;
		// This button hides and Soundoff shows, so the next tap turns sound off again.
		Soundon.SetActive(false);
		Soundoff.SetActive(true);
	}

	public void SoundoffClick()
	{
		PlayerPrefs.SetInt("sound", 1);
		// Only the component is disabled; the camera object stays active.
		mycameraAS.enabled = false;
		Soundon.SetActive(true);
		Soundoff.SetActive(false);
	}

	/// <summary>
	/// The settings' music buttons, as the sound ones: "music" (0 on, 1 off) switches the
	/// background music's object as Start does.
	/// </summary>
	public void MusiconClick()
	{
		PlayerPrefs.SetInt("music", 0);
		// Music is switched by activating or deactivating the whole BgAudio object, not just the
		// component.
		BgAudio.gameObject.SetActive(true);
		Musicon.SetActive(false);
		Musicoff.SetActive(true);
	}

	public void MusicoffClick()
	{
		PlayerPrefs.SetInt("music", 1);
		// With the object inactive, the background music stops until MusiconClick activates it
		// again.
		BgAudio.gameObject.SetActive(false);
		Musicon.SetActive(true);
		Musicoff.SetActive(false);
	}
}
