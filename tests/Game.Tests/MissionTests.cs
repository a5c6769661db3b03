using System;
using System.Numerics;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MissionTests : Play
{
	// Level 2 takes 5000 taps' worth of progress: the missions start there, once the mission
	// cooldown, none on a new save, has run out.
	void ReachLevelTwo (string score)
	{
		PlayerPrefs.SetString ("gamescore", score);
		PlayerPrefs.SetInt ("gamelevel", 2);
		Wait (2);
	}

	static BigInteger Score => BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

	[Fact]
	public void MissionOneCompletesByTapsWaitAndSkipThenClaimPaysAndMissionTwoFollows ()
	{
		ReachLevelTwo ("1000");
		Assert.True (Shown ("missionsIcon"));
		Assert.Equal ("3000", PlayerPrefs.GetString ("missionrewardtext3"));
		Assert.Equal ("Skip for\n$ 3K", Label ("missionPriceLabel[2]"));
		Click ("missionsClick");
		Assert.Equal ("mission 1", Label ("missionmissionLabel"));
		Assert.Equal ("Click 50 times in 60 seconds", Label ("missionLabel[0]"));
		Assert.True (Shown ("missionStars[0]"));
		Click ("missionsClose");
		for (int tap = 0; tap <= 50; tap++)
			Tap ();
		Wait (1);
		Assert.Equal (1, PlayerPrefs.GetInt ("completedmission1task1"));
		Assert.Equal ("Click 50 times in 60 seconds", Label ("missionPopupLabel"));
		Wait (30);
		Assert.Equal (1, PlayerPrefs.GetInt ("completedmission1task2"));
		Assert.True (Shown ("missionPopup"));
		Assert.Equal ("Patience, no clicks for\n30 seconds", Label ("missionPopupLabel"));
		Wait (3);
		PlayerPrefs.SetString ("gamescore", "5000");
		Click ("missions3skipbuttonclick");
		Assert.Equal ("2000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal (1, PlayerPrefs.GetInt ("completedmission1task3"));
		Wait (3.1);
		Assert.True (Shown ("missionsReward"));
		Assert.Equal ("You finished Mission 1", Label ("missionrewardLabel"));
		Click ("missionOpenBtnClick");
		Wait (1.1);
		Assert.True (Shown ("missionClaimBtn"));
		var before = Score;
		Click ("missionsclaimReward");
		Assert.Equal (before + before * 30 / 100, Score);
		Assert.Equal (1, PlayerPrefs.GetInt ("completedmission1"));
		Assert.False (Shown ("missionsPopup"));
		Wait (62);
		Click ("missionsClick");
		Assert.Equal ("mission 2", Label ("missionmissionLabel"));
		Assert.Equal ("Click 100 times in 2 minutes", Label ("missionLabel[0]"));
	}

	[Fact]
	public void SkipWithoutTheMoneyOpensTheStoreAndChargesNothing ()
	{
		ReachLevelTwo ("1000");
		Click ("missions1skipbuttonclick");
		Assert.True (Shown ("storePopUp"));
		Assert.Equal ("1000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal (0, PlayerPrefs.GetInt ("completedmission1task1"));
	}

	[Fact]
	public void DuringTheCooldownTheMissionsOpenOnTheWaitPanel ()
	{
		PlayerPrefs.SetInt ("gamelevel", 2);
		Arm ("CountDownTimer2", 60);
		Wait (2);
		Click ("missionsClick");
		Assert.True (Shown ("missionWaitObject"));
		Assert.False (Shown ("missionsmission"));
	}

	[Fact]
	public void FiftyTapsAfterTheMinuteDoNotCountAndATapRestartsThePatienceCount ()
	{
		ReachLevelTwo ("1000");
		Tap ();
		Wait (20);
		Tap ();
		Wait (20);
		Assert.Equal (0, PlayerPrefs.GetInt ("completedmission1task2"));
		Wait (21);
		for (int tap = 0; tap < 50; tap++)
			Tap ();
		Wait (1);
		Assert.Equal (0, PlayerPrefs.GetInt ("completedmission1task1"));
	}

	[Fact]
	public void BelowLevelTwoNoMissionRuns ()
	{
		for (int tap = 0; tap <= 50; tap++)
			Tap ();
		Wait (31);
		Assert.False (Shown ("missionsIcon"));
		Assert.Equal (0, PlayerPrefs.GetInt ("completedmission1task1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("completedmission1task2"));
	}

	[Fact]
	public void AllMissionsDoneShowsTheCompletePopup ()
	{
		for (int mission = 1; mission <= 37; mission++)
			PlayerPrefs.SetInt ("completedmission" + mission, 1);
		Click ("missionsClick");
		Assert.True (Shown ("missionsCompletePopUp"));
		Assert.False (Shown ("missionsPopup"));
		Click ("missionsCompletePopUpClose");
		Assert.False (Shown ("missionsCompletePopUp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("eventmissioncomplete"));
	}

	string[] Texts (string field) => (string[])typeof (GameManager).GetField (field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue (game);

	// Events count from level 5, each purchase of a menu item or operation from its level 2 to 10.
	// Returns how many had been counted before the purchase that opened the event, or -1.
	int BuyUntilTheEventOpens ()
	{
		Click ("tempSMALLExtra");
		var items = new[] { "MoscowRussiaClick", "CarTrunkBlueberryHazeClick", "CabineCinderella99Click" };
		for (int bought = 0; bought < 30; bought++) {
			var counted = PlayerPrefs.GetInt ("eventCount");
			Click (items [bought % 3]);
			if (Shown ("eventPopUp"))
				return counted;
		}
		return -1;
	}

	[Fact]
	public void CountedPurchasesOpenTheRandomEventFromTheEventList ()
	{
		PlayerPrefs.SetInt ("gamelevel", 5);
		var due = PlayerPrefs.GetInt ("EventToPopUp");
		Assert.InRange (due, 16, 20);
		Assert.Equal (due - 1, BuyUntilTheEventOpens ());
		var shown = Array.IndexOf (Texts ("eventTitle"), Label ("eventTitleLabel"));
		Assert.True (shown >= 0);
		Assert.Equal (Texts ("eventDescription") [shown], Label ("eventDescriptionLabel"));
		Assert.Equal (Texts ("eventChoiceone") [shown], Label ("eventChoiceoneLabel"));
		Assert.Equal (0, PlayerPrefs.GetInt ("eventCount"));
	}

	[Fact]
	public void BelowTheEventLevelPurchasesAreNotCounted ()
	{
		Assert.Equal (-1, BuyUntilTheEventOpens ());
		Assert.Equal (0, PlayerPrefs.GetInt ("eventCount"));
	}

	[Fact]
	public void AnEventDueAtCloseOpensOnTheNextLaunch ()
	{
		FinishTutorial ();
		PlayerPrefs.SetInt ("gamelevel", 5);
		PlayerPrefs.SetInt ("eventCount", PlayerPrefs.GetInt ("EventToPopUp"));
		Relaunch ();
		Assert.True (Shown ("eventPopUp"));
		Assert.Contains (Label ("eventTitleLabel"), Texts ("eventTitle"));
	}

	// The tutorial's own test is in JobsTests; the Christmas deals are kept out of the launch.
	static void FinishTutorial ()
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		PlayerPrefs.SetInt ("tut8done", 1);
		PlayerPrefs.SetInt ("excuteOnceshowchristmasdeal", 1);
		PlayerPrefs.SetInt ("showchristmasdeal", 0);
	}

	[Fact]
	public void SecondLaunchAfterTheTutorialOpensTheDailyGiftAndTheFirstSpecialDeal ()
	{
		FinishTutorial ();
		Relaunch ();
		Assert.True (Shown ("DailyGiftPopUp"));
		Assert.True (Shown ("specialDealPopup"));
		Assert.True (Shown ("deal1"));
		Assert.False (Shown ("deal2"));
		Assert.Equal ("Two Special Deals !", Label ("specialDealLabel"));
		Assert.Equal ("$ 6M", Label ("specialDeal1EDeal1Label"));
	}

	[Fact]
	public void DealStageOneWithTheBestDealBoughtOffersTheStarterPackAndARicherPlayerSeesBiggerAmounts ()
	{
		FinishTutorial ();
		PlayerPrefs.SetInt ("specialdealoffercloseonce", 1);
		PlayerPrefs.SetInt ("bestdealBrought", 1);
		PlayerPrefs.SetString ("gamescore", "30000000000");
		Relaunch ();
		Assert.False (Shown ("deal1"));
		Assert.True (Shown ("deal2"));
		Assert.True (Shown ("deal21"));
		Assert.Equal ("$ 600B", Label ("specialDeal1EDeal1Label"));
	}
}
