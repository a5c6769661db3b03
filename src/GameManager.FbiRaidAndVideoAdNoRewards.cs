using UnityEngine;
using System.Numerics;
using System;

using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{

	#region fbiCards
	/// <summary>
	/// Reveals the FBI card drawn for this raid and shows its choices, as the fbiearth ad regions
	/// of commonMagicboolsuccsee do. Card N is shown in slot N-1 and mirrored in slot 5. Cards 1, 4
	/// and 5 show a penalty of 35%, 10% and 20% of gamescore and of territorytotal, paid instead
	/// with 5, 2 or 3 wildcards. Card 2 shows a 50% bonus with only the claim button. Nothing is
	/// paid or deducted here; fbiRedBtnClick and fbiGreenBtnClick settle the card. "trackfbiN" is
	/// saved so that Start reopens scene 2 on this card. The card clicks clear fbiearthReducedbool
	/// and fbiearthDoublebool only after this runs, so the marks the raid's ad set
	/// (WatchAdRewardfbiReduced, WatchAdRewardfbiDouble) follow the values they had before the click.
	/// </summary>
	/// <summary>
	/// What the revealed card shows, kept for its buttons: the credits and money per second it
	/// adds (negative for a penalty) and the wildcards that pay a penalty instead.
	/// </summary>
	BigInteger fbiRaidCredits, fbiRaidPersec;
	int fbiWildcardCost;

	void CommonFbiClicks(int cardvalue)
	{
		// fbiCardvalue is what the fbiearth ad regions read to re-reveal the same card.
		fbiCardvalue = cardvalue;
		fbicards[cardvalue - 1].spriteName = cardvalue.ToString();
		fbicards[5].spriteName = cardvalue.ToString();

		if (cardvalue == 1 || cardvalue == 4 || cardvalue == 5)
		{
			string penaltypercent = "";
			string wildcardcost = "";
			if (cardvalue == 1)
			{
				penaltypercent = "35";
				wildcardcost = "5";
			}
			if (cardvalue == 4)
			{
				penaltypercent = "10";
				wildcardcost = "2";
			}
			if (cardvalue == 5)
			{
				penaltypercent = "20";
				wildcardcost = "3";
			}
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);
			BigInteger penaltycredits = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(penaltypercent)), BigInteger.Parse("100"));
			BigInteger penaltypersec = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse(penaltypercent)), BigInteger.Parse("100"));
			redLabel.text = ("[FFFF00]PAY PENALTY[-] \n\n" + "CREDITS -" + Calculations(penaltycredits.ToString()) + "\n\n" + "MONEY /SEC -" + Calculations(penaltypersec.ToString()));
			greenLabel.text = "Pay " + wildcardcost + " Wildcard";
			fbiRaidCredits = BigInteger.Negate(penaltycredits);
			fbiRaidPersec = BigInteger.Negate(penaltypersec);
			fbiWildcardCost = int.Parse(wildcardcost);
		}
		else if (cardvalue == 2)
		{
			// The bonus card has no penalty to pay, so only the claim button is shown.
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(true);
			BigInteger bonuscredits = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50")), BigInteger.Parse("100"));
			BigInteger bonuspersec = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50")), BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  " + Calculations(bonuscredits.ToString());
			greenLabel.text = ("[FFFF00]CLAIM 50% BONUS[-] \n\n" + "CREDITS +" + Calculations(bonuscredits.ToString()) + "\n\n" + "MONEY /SEC +" + Calculations(bonuspersec.ToString()));
			fbiclaimRewardlabel.text = ("[FFFF00]CLAIM 50% BONUS[-] \n\n" + "CREDITS +" + Calculations(bonuscredits.ToString()) + "\n\n" + "MONEY /SEC +" + Calculations(bonuspersec.ToString()));
			fbiRaidCredits = bonuscredits;
			fbiRaidPersec = bonuspersec;
		}
		else
		{
			// The code holds no penalty or bonus for card 3, so no choice is offered and the raid
			// ends below with nothing paid; hiding both buttons keeps an earlier raid's labels off.
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(false);
		}
		wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
		WatchAdRewardfbiReduced.SetActive(fbiearthReducedbool);
		WatchAdRewardfbiDouble.SetActive(fbiearthDoublebool);
		PlayerPrefs.SetInt("trackfbi" + cardvalue, 1);
		if (cardvalue == 3)
		{
			PlayerPrefs.SetInt("trackfbi3", 0);
			fbi.SetActive(false);
		}
	}

	/// <summary>
	/// The red button, shown only on a penalty card (1, 4 or 5): pays the penalty redLabel shows,
	/// taken from the credits and from the money per second. Then the raid ends.
	/// </summary>
	public void fbiRedBtnClick()
	{
		fbiRaidScore(fbiRaidCredits, fbiRaidPersec);
		fbiRaidEnd(fbiRed);
	}

	/// <summary>
	/// The green button. On the bonus card (2) it claims the bonus greenLabel shows, added to the
	/// credits and to the money per second, and fbiclaimReward shows it. On a penalty card it pays the wildcards greenLabel asks (5, 2 or
	/// 3) instead of the penalty; as a territory is bought only when its full price can be paid,
	/// nothing is taken and the raid stays open while fewer wildcards are held.
	/// </summary>
	public void fbiGreenBtnClick()
	{
		if (fbiCardvalue == 2)
		{
			fbiRaidScore(fbiRaidCredits, fbiRaidPersec);
			fbiRaidEnd(fbiclaimReward);
			return;
		}
		if (PlayerPrefs.GetInt("wildcards") >= fbiWildcardCost)
		{
			PlayerPrefs.SetInt("wildcards", PlayerPrefs.GetInt("wildcards") - fbiWildcardCost);
			wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
			fbiRaidEnd(fbiGreen);
		}
	}

	/// <summary>
	/// Adds the raid's amounts (negative for a penalty) to "gamescore" and to territorytotal, saved
	/// and reloaded as the territory buttons do, and refreshes both labels.
	/// </summary>
	void fbiRaidScore(BigInteger credits, BigInteger persec)
	{
		PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + credits).ToString());
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
		PlayerPrefs.SetString("territorytotal", (BigInteger.Parse(territorytotal) + persec).ToString());
		territorytotal = PlayerPrefs.GetString("territorytotal");
		commonlabelterritoryvalues();
	}

	/// <summary>
	/// Ends the raid: clears the card's "trackfbiN", so Start no longer reopens it, closes the
	/// panel and shows the result popup.
	/// </summary>
	void fbiRaidEnd(GameObject resultpopup)
	{
		PlayerPrefs.SetInt("trackfbi" + fbiCardvalue, 0);
		fbi.SetActive(false);
		resultpopup.SetActive(true);
	}
	#endregion

	#region commonVideoAdNoRewards
	/// <summary>
	/// Runs before a new rewarded video is requested. Any flow whose flag is still set never got
	/// its completion, so it is treated as not successful: each region that runs resets
	/// adBufferTimer and clears its own flag without paying, so commonMagicboolsuccsee pays only
	/// for the video requested next.
	/// </summary>
	void commonMagicboolnotsuccsee()
	{
		#region magicball
		if (magicballvideobool == true)
		{
			adBufferTimer = 0;
			magicballvideobool = false;
		}
		#endregion

		#region Customizegame
		if (Customizevideobool == true)
		{
			adBufferTimer = 0;
			Customizevideobool = false;
		}
		#endregion

		#region FarmReward
		if (magicBallVideoFarmbool == true)
		{
			adBufferTimer = 0;
			magicBallVideoFarmbool = false;
		}
		#endregion

		#region fbiearthReduced
		if (magicBallVideofbiearthReducedbool == true)
		{
			adBufferTimer = 0;
			magicBallVideofbiearthReducedbool = false;
		}
		#endregion

		#region fbiearthDouble
		if (magicBallVideofbiearthDoublebool == true)
		{
			adBufferTimer = 0;
			magicBallVideofbiearthDoublebool = false;
		}
		#endregion
	}
	#endregion

	#region CustomizeAd
	/// <summary>
	/// Unity Ads result handler for the customization ad ("unlockitems"). A finished ad unlocks
	/// the first tempCustBtn slot k (0 to 28) still at 0, which sets currentlevel k+2, hides the
	/// ad button and starts the 1800 s cooldown on CountDownTimer4, exactly as the Customizegame
	/// region of commonMagicboolsuccsee. A skipped ad gives nothing. A failed ad gives nothing and
	/// has nothing to return, since CustomizeVideoClick takes nothing on click.
	/// </summary>
	private void CustomizeShowResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log("Video completed.");
				for (int k = 0; k < 29; k++)
				{
					if (PlayerPrefs.GetInt("tempCustBtn" + k) == 0)
					{
						PlayerPrefs.SetInt("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt("currentlevel" + (k + 2), 1);
						CountDownTimer4.instance.counterValue = 1800;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt("tempCustBtn" + k, 1);
						PlayerPrefs.SetInt("customizewatchadtimer", 1800);
						PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
						break;
					}
				}

				// Every ad button is hidden and the popup opens, even when all 29 slots were
				// already unlocked.
				for (int ii = 0; ii < customizeShowAdObjects.Length; ii++)
				{
					customizeShowAdObjects[ii].SetActive(false);
				}
				customizePopup.SetActive(true);

				earthPropsActivate();
				adBufferTimer = 0;
				break;
			case ShowResult.Skipped:
				Debug.LogWarning("Video was skipped.");
				adBufferTimer = 0;
				break;
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
				break;
		}
	}
	#endregion
}
