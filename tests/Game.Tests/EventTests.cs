using System.Numerics;
using System.Reflection;
using UnityEngine;
using Xunit;

public class EventTests : Play
{
	// After the tutorial, out of the Christmas deals.
	void RelaunchAfterTheTutorial ()
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		PlayerPrefs.SetInt ("tut8done", 1);
		PlayerPrefs.SetInt ("excuteOnceshowchristmasdeal", 1);
		PlayerPrefs.SetInt ("showchristmasdeal", 0);
		Relaunch ();
	}

	static BigInteger Score () => BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

	[Fact]
	public void AnEventChoiceChangesTheMoneyAndEachTapForTheStatedSeconds ()
	{
		PlayerPrefs.SetString ("tatalreput", "1000");
		PlayerPrefs.SetInt ("gamelevel", 5);
		PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("EventToPopUp") - 1);
		RelaunchAfterTheTutorial ();
		// An operation's first level is not counted, its second is.
		Click ("CarTrunkBlueberryHazeClick");
		Click ("CarTrunkBlueberryHazeClick");
		Assert.True (Shown ("eventPopUp"));
		// The event is drawn at random; take event 16, whose first choice states
		// "-5% total earnings" and "+15% money/click for 20 seconds".
		typeof (GameManager).GetField ("eventrandomvalue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (game, 16);
		var before = Score ();
		Click ("eventChoiceOneClick");
		Assert.False (Shown ("eventPopUp"));
		Assert.Equal (before - before * 5 / 100, Score ());
		before = Score ();
		Tap ();
		Assert.Equal (before + 1150, Score ());
		Wait (20);
		before = Score ();
		Tap ();
		Assert.Equal (before + 1000, Score ());
	}

	[Fact]
	public void ClosingTheFirstDealOffersTheNextOnTheNextLaunch ()
	{
		RelaunchAfterTheTutorial ();
		Assert.True (Shown ("deal1"));
		Click ("specialDealPopupClose");
		Assert.False (Shown ("specialDealPopup"));
		Relaunch ();
		Assert.False (Shown ("deal1"));
		Assert.True (Shown ("deal2"));
	}
}
