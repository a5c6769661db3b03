using UnityEngine;
using numbers = System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The tutorial overlays' button: hides the step on screen and shows the next, logging the
	/// step passed as the other steps do. Passing step 8 lets the staff bubbles start ("tut8done");
	/// passing step 17 ends the tutorial ("didtutorialfinish"), so Awake no longer wipes the save.
	/// </summary>
	public void newTutorialClick()
	{
		GameObject[] steps = { newTutorial1, newTutorial2, newTutorial3, newTutorial4, newTutorial5, newTutorial6, newTutorial7, newTutorial8, newTutorial9,
			newTutorial10, newTutorial11, newTutorial12, newTutorial13, newTutorial14, newTutorial15, newTutorial16, newTutorial17 };
		for (int i = 0; i < steps.Length; i++)
		{
			if (steps[i].activeSelf)
			{
				steps[i].SetActive(false);
				FlurryAnalytics.logEvent("newTutorial" + (i + 1).ToString("00"));
				if (i == 7)
				{
					PlayerPrefs.SetInt("tut8done", 1);
				}
				if (i + 1 < steps.Length)
				{
					steps[i + 1].SetActive(true);
				}
				else
				{
					PlayerPrefs.SetInt("didtutorialfinish", 1);
				}
				return;
			}
		}
	}

	//Common Click Effect Funation of the fourth autoclicker: one tap's reward, without the 2x of commonclickereffectthree
	public void commonclickereffect()
	{
		numbers.BigInteger a = numbers.BigInteger.Parse(tatalreput) + numbers.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString("gamescore", "" + (a));
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}

		numbers.BigInteger b = numbers.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + numbers.BigInteger.Parse(tatalreput);
		PlayerPrefs.SetString("levelindicate", "" + (b));
	}

	/// <summary>
	/// Per-second income, started in Start while the score has six digits or fewer: each second
	/// pays the income per second (territorytotal and the bonuses FuntimerExtra works out).
	/// </summary>
	void timerFun()
	{
		payPerSecond(1);
	}

	/// <summary>
	/// The same income for larger scores, paid every 4 seconds as four seconds' worth.
	/// </summary>
	void timerFunDelay()
	{
		payPerSecond(4);
	}

	/// <summary>
	/// Adds the given seconds of income to gamescore, FBIscore and levelindicate, the keys a tap
	/// pays into, and shows the new balance.
	/// </summary>
	void payPerSecond(int seconds)
	{
		numbers.BigInteger income = perSecondIncome() * seconds;
		PlayerPrefs.SetString("gamescore", (numbers.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + income).ToString());
		PlayerPrefs.SetString("FBIscore", (numbers.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + income).ToString());
		PlayerPrefs.SetString("levelindicate", (numbers.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + income).ToString());
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
	}

	/// <summary>
	/// Each second: the level check of CommonlevelCalucation, then the level bar.
	/// </summary>
	void timerFunLevelCal()
	{
		CommonlevelCalucation();
		levelCalucation();
	}

	/// <summary>
	/// Each second after the tutorial: counts the seconds since the last rewarded ad, which the
	/// ad result handlers set back to 0.
	/// </summary>
	void BufferTime()
	{
		adBufferTimer++;
	}

	/// <summary>
	/// Each second: shows the background colour that BGChangeCount selects.
	/// </summary>
	void BGChange()
	{
		changeBGcolors();
	}
}
