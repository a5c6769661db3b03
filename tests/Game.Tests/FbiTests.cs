using UnityEngine;
using Xunit;

public class FbiTests : Play
{
	// A raid left open on the given card, as the last launch saved it; Start reopens it.
	void ReopenRaidOn (int card)
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		PlayerPrefs.SetString ("gamescore", "100000");
		PlayerPrefs.SetString ("territorytotal", "1000");
		PlayerPrefs.SetInt ("trackfbi" + card, 1);
		Relaunch ();
		Assert.True (Shown ("fbiScene2"));
	}

	[Fact]
	public void PayingThePenaltyShownEndsTheRaidForGood ()
	{
		ReopenRaidOn (1);
		Assert.Equal ("[FFFF00]PAY PENALTY[-] \n\nCREDITS -35K\n\nMONEY /SEC -350", Label ("redLabel"));
		Click ("fbiRedBtnClick");
		Assert.Equal ("65000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal ("650", PlayerPrefs.GetString ("territorytotal"));
		Assert.False (Shown ("fbi"));
		Assert.True (Shown ("fbiRed"));
		Relaunch ();
		Assert.False (Shown ("fbi"));
	}

	[Fact]
	public void TooFewWildcardsTakeNothingAndEnoughEndTheRaid ()
	{
		PlayerPrefs.SetInt ("wildcards", 1);
		ReopenRaidOn (4);
		Assert.Equal ("Pay 2 Wildcard", Label ("greenLabel"));
		Click ("fbiGreenBtnClick");
		Assert.True (Shown ("fbi"));
		Assert.Equal (1, PlayerPrefs.GetInt ("wildcards"));
		Assert.Equal ("100000", PlayerPrefs.GetString ("gamescore"));
		PlayerPrefs.SetInt ("wildcards", 2);
		Click ("fbiGreenBtnClick");
		Assert.Equal (0, PlayerPrefs.GetInt ("wildcards"));
		Assert.Equal ("X 0", Label ("wildcardLabel"));
		Assert.True (Shown ("fbiGreen"));
		Assert.Equal (0, PlayerPrefs.GetInt ("trackfbi4"));
	}

	[Fact]
	public void CardThreeHoldsNothingToPayAndEndsTheRaid ()
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		PlayerPrefs.SetInt ("trackfbi3", 1);
		Relaunch ();
		Assert.False (Shown ("fbi"));
		Assert.Equal (0, PlayerPrefs.GetInt ("trackfbi3"));
	}
}
