/*
 * Tests the magic-ball ad ladder, the level-up gift, the customize ad, the raid card scenes, the
 * daily gift and the paths where no ad is ready or one is not finished. Each test seeds save keys
 * directly, moves time with Wait, and steers ads through the static Advertisement ready and result
 * fields, restoring them in finally blocks because one static scene serves every test. Timer reads
 * a timer behaviour's counterValue by reflection on its static instance, the read side of
 * Play.Arm. Time away is faked by pausing, moving a saved stamp back with AwayFor, then resuming.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class RewardTests : Play
{
	/// <summary>
	/// Raid cards show "single_card" while face down and the drawn number once revealed.
	/// </summary>
	static string Sprite (string name) => Find (name).GetComponent<UISprite> ().spriteName;
	static int Timer (string timer)
	{
		var type = typeof (GameManager).Assembly.GetType (timer);
		// Both fields are looked up by name, so a type without a public static instance or a
		// counterValue field fails here.
		return (int)type.GetField ("counterValue").GetValue (type.GetField ("instance").GetValue (null));
	}

	[Fact]
	public void MagicBallAdDoublesTheBalanceArmsItsDayTimerAndTheBoostExpires ()
	{
		// 1500 doubled is the 3000 checked after the ad.
		PlayerPrefs.SetString ("gamescore", "1500");
		// Step 3 of the ladder is the double-balance offer, as the popup label confirms.
		PlayerPrefs.SetInt ("magicautoclickonce", 3);
		Wait (0.5);
		Assert.True (Shown ("magicBallIcon"));
		Click ("MagicBallClick");
		Assert.True (Shown ("MagicBallPopUp"));
		Assert.Equal ("Watch an Ad to Double Your Balance", Label ("magicballLabel"));
		Click ("magicBallVideoClick");
		Assert.False (Shown ("MagicBallPopUp"));
		Assert.True (Shown ("watchAdpopupdoubleBalance"));
		Assert.Equal ("3000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal ("$ 3000", Label ("gameScoreLabel"));
		// After 1.1 s each timer has ticked once: 86400 - 1 = 86399 for the day timer and 300 - 1
		// = 299 for the ad buffer.
		Wait (1.1);
		Assert.Equal (86399, PlayerPrefs.GetInt ("magicdoublebalance"));
		Assert.Equal (299, PlayerPrefs.GetInt ("watchadtimerbuffer"));
		Assert.False (Shown ("magicBallIcon"));
		Do ("pause");
		// Each stamp is moved back by its full timer length between pause and resume, so both
		// timers end when the game resumes.
		AwayFor ("sysStringmagicdoublebalance", 86400);
		AwayFor ("sysStringwatchadbuffer", 300);
		Do ("resume");
		Wait (1);
		Assert.Equal (0, PlayerPrefs.GetInt ("magicdoublebalanceAd"));
		Assert.True (Shown ("magicBallIcon"));
	}

	[Fact]
	public void LevelUpOpensTheGiftWithItsPropAndClaimingReturnsToTheMainMenu ()
	{
		// A level indicator of 5000 is enough for one level-up: the level label becomes 2 and the
		// indicator resets to "0".
		PlayerPrefs.SetString ("levelindicate", "5000");
		Wait (1.1);
		Assert.True (Shown ("ClaimGift"));
		Assert.False (Shown ("mainMenu"));
		Assert.True (Shown ("claimGiftsProps[0]"));
		Assert.True (Shown ("claimgiftLabel[0]"));
		Assert.Equal ("2", Label ("gameLevelLabel"));
		Assert.Equal ("0", PlayerPrefs.GetString ("levelindicate"));
		Click ("ClaimRewardClick");
		Assert.False (Shown ("ClaimGift"));
		Assert.True (Shown ("mainMenu"));
		// Claiming returns to the main menu with the pack and customization shown and tempCustBtn0
		// set to 1.
		Assert.True (Shown ("weedpacket"));
		Assert.True (Shown ("customization"));
		Assert.Equal (1, PlayerPrefs.GetInt ("tempCustBtn0"));
	}

	[Fact]
	public void CustomizeAdUnlocksTheNextItemAndArmsItsCooldown ()
	{
		Do ("pause");
		// Moving the cooldown stamp back 1800 s makes the customize ad button available when the
		// game resumes.
		AwayFor ("sysStringcustomizewatchad", 1800);
		Do ("resume");
		Wait (1);
		Click ("CustomizeClick");
		Assert.True (Shown ("customization"));
		Assert.True (Shown ("customizeShowAdObjects[0]"));
		Click ("CustomizeVideoClick");
		Assert.True (Shown ("customizePopup"));
		Assert.False (Shown ("customizeShowAdObjects[0]"));
		// The ad unlocks currentlevel2, clears customizeShowAdBtn and arms 1800 s in both the
		// saved key and CountDownTimer4.
		Assert.Equal (1, PlayerPrefs.GetInt ("currentlevel2"));
		Assert.Equal (0, PlayerPrefs.GetInt ("customizeShowAdBtn"));
		Assert.Equal (1800, PlayerPrefs.GetInt ("customizewatchadtimer"));
		Assert.Equal (1800, Timer ("CountDownTimer4"));
	}

	[Fact]
	public void RaidOpensOnceAtItsThresholdAndAPickedCardIsRevealed ()
	{
		// Copying fbiride1 into FBIscore puts the raid counter exactly at its first threshold.
		PlayerPrefs.SetString ("FBIscore", PlayerPrefs.GetString ("fbiride1"));
		Wait (0.5);
		Assert.True (Shown ("fbi"));
		Assert.True (Shown ("fbiScene1"));
		Assert.True (Shown ("FBIwaitPopUp"));
		Assert.All (Enumerable.Range (0, 5), i => Assert.Equal ("single_card", Sprite ($"fbicards[{i}]")));
		// While the wait popup is up, picking a card does nothing and the first scene stays.
		Click ("fbicard3click");
		Assert.True (Shown ("fbiScene1"));
		Click ("FBIwaitPopUpClick");
		Wait (1);
		Assert.False (Shown ("FBIwaitPopUp"));
		Click ("fbicard3click");
		Assert.False (Shown ("fbiScene1"));
		Assert.True (Shown ("fbiScene2"));
		// fbicards[5] holds the drawn number, and card n's face is revealed at index n - 1: a
		// drawn "2" shows at fbicards[1], leaving the other four face down.
		var card = Sprite ("fbicards[5]");
		Assert.Equal (card, Sprite ($"fbicards[{int.Parse (card) - 1}]"));
		Assert.Equal (4, Enumerable.Range (0, 5).Count (i => Sprite ($"fbicards[{i}]") == "single_card"));
		Assert.Equal ("X 0", Label ("wildcardLabel"));
		// Card 3 has nothing to pay: its raid ends at once and is not kept for the next launch.
		Assert.Equal (card == "3" ? 0 : 1, PlayerPrefs.GetInt ("trackfbi" + card));
		Assert.Equal (0, PlayerPrefs.GetInt ("trackfbi"));
	}

	[Fact]
	public void NoAdReadyShowsNoAdPopUpAndClosingItTakesTheStepBack ()
	{
		// With no ad ready, both video clicks show their no-ad popups; the finally block makes ads
		// ready again for later tests.
		Advertisement.ready = false;
		try {
			Click ("MagicBallClick");
			Click ("magicBallVideoClick");
			Click ("CustomizeVideoClick");
		} finally {
			Advertisement.ready = true;
		}
		Assert.True (Shown ("noAdPopUp"));
		Assert.True (Shown ("noAdPopUpCust"));
		// The ball click has already moved the step to 1; closing the no-ad popup takes it back to
		// 0.
		Assert.Equal (1, PlayerPrefs.GetInt ("magicautoclickonce"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicballshowadbuffer"));
		Assert.Equal (0, PlayerPrefs.GetInt ("tempCustBtn0"));
		Click ("noAdPopUpClose");
		Assert.False (Shown ("noAdPopUp"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicautoclickonce"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicautoclick"));
	}

	[Theory]
	[InlineData (ShowResult.Failed, 3)]
	[InlineData (ShowResult.Skipped, 4)]
	public void AdNotWatchedToTheEndPaysNothingAndOnlyAFailureGivesTheStepBack (ShowResult result, int step)
	{
		// From step 3, a failed ad returns to 3 and a skipped one leaves the step at 4; neither
		// pays or shows a popup.
		PlayerPrefs.SetInt ("magicautoclickonce", 3);
		Advertisement.result = result;
		try {
			Click ("magicBallVideoClick");
			Click ("CustomizeVideoClick");
		} finally {
			Advertisement.result = ShowResult.Finished;
		}
		Assert.Equal (step, PlayerPrefs.GetInt ("magicautoclickonce"));
		Assert.Equal ("10000", PlayerPrefs.GetString ("gamescore"));
		Assert.False (Shown ("watchAdpopupdoubleBalance"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicballshowadbuffer"));
		Assert.False (Shown ("customizePopup"));
		Assert.Equal (0, PlayerPrefs.GetInt ("tempCustBtn0"));
	}

	[Theory]
	[InlineData (1, "watchAdpopupperSec", "magicmoneyterrotriestwohours", "CountDownTimer8", 7200, "persecond", "25")]
	[InlineData (2, "watchAdpopupperClick", "magicmoneyperclicktwohours", "CountDownTimer9", 7200, "perclick", "25")]
	[InlineData (4, "watchAdpopupOperationCapacity", "magicmoneyoperationcapacitytwohours", "CountDownTimer15", 7200, null, null)]
	[InlineData (5, "watchAdpopupOperationHour", "magicmoneyoperationhourtwohours", "CountDownTimer16", 7200, null, null)]
	[InlineData (6, "watchAdpopupGainGems", "magicgaingemsAd", "CountDownTimer17", 86400, "gemsscore", "50")]
	public void EachStepGrantsItsBoostAndArmsItsTimer (int before, string popup, string flag, string timer, int seconds, string key, string value)
	{
		// Each row sets the step that comes before its boost; step 3 is the double-balance offer
		// and is tested on its own.
		PlayerPrefs.SetInt ("magicautoclickonce", before);
		Click ("magicBallVideoClick");
		Assert.True (Shown (popup));
		Assert.Equal (1, PlayerPrefs.GetInt (flag));
		Assert.Equal (seconds, Timer (timer));
		if (key != null)
			Assert.Equal (value, PlayerPrefs.GetString (key, PlayerPrefs.GetInt (key).ToString ()));
	}

	[Fact]
	public void AStepWhoseBoostIsStillOnPaysTenPercentInstead ()
	{
		// With double balance still on, the step pays 10% of 10000 instead: 1000, for a balance of
		// 11000.
		PlayerPrefs.SetInt ("magicautoclickonce", 3);
		PlayerPrefs.SetInt ("magicdoublebalanceAd", 1);
		Click ("MagicBallClick");
		Assert.Equal ("Earn $ 1K for Watching!", Label ("magicballLabel"));
		Click ("magicBallVideoClick");
		Assert.Equal ("11000", PlayerPrefs.GetString ("gamescore"));
		Assert.True (Shown ("watchAdpopup"));
		Assert.Equal ("you earned $ 1K", Label ("watchAdpopupLabel"));
		Assert.False (Shown ("watchAdpopupdoubleBalance"));
	}

	[Fact]
	public void TheEleventhAdEndsTheCycleAndHidesTheBallForFiveMinutes ()
	{
		// At step 10 the ad pays 4000 (10000 to 14000), ends the cycle by setting magicballshow,
		// resets the step and arms a 300 s timer.
		PlayerPrefs.SetInt ("magicautoclickonce", 10);
		PlayerPrefs.SetInt ("magicautoclick", 10);
		Click ("magicBallVideoClick");
		Assert.Equal ("14000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal (1, PlayerPrefs.GetInt ("magicballshow"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicautoclickonce"));
		Assert.Equal (300, PlayerPrefs.GetInt ("watchadtimer"));
		Assert.Equal (300, Timer ("CountDownTimer3"));
		Wait (0.5);
		Assert.False (Shown ("magicBallIcon"));
		// While the ball is hidden, neither the ball nor its video click does anything, and the
		// balance stays 14000.
		Click ("MagicBallClick");
		Assert.False (Shown ("MagicBallPopUp"));
		Click ("magicBallVideoClick");
		Assert.Equal ("14000", PlayerPrefs.GetString ("gamescore"));
	}

	[Fact]
	public void CustomizeStaysShutWhileTheGiftIsOpen ()
	{
		// The level-up opens the gift, so the customize click is ignored.
		PlayerPrefs.SetString ("levelindicate", "5000");
		Wait (1.1);
		Click ("CustomizeClick");
		Assert.False (Shown ("customization"));
	}

	[Fact]
	public void ALevelWhoseItemAnAdUnlockedBringsNoGift ()
	{
		// The item unlocked by the ad is the one this level would grant, so the level rises but no
		// gift opens.
		Click ("CustomizeVideoClick");
		PlayerPrefs.SetString ("levelindicate", "5000");
		Wait (1.1);
		Assert.Equal ("2", Label ("gameLevelLabel"));
		Assert.False (Shown ("ClaimGift"));
	}

	[Fact]
	public void NoLevelUpWhileTheThirdAutoClickerRuns ()
	{
		// With autoclickerthree on, the indicator stays at 5000 and no level-up happens.
		PlayerPrefs.SetInt ("autoclickerthree", 1);
		PlayerPrefs.SetString ("levelindicate", "5000");
		Wait (1.1);
		Assert.False (Shown ("ClaimGift"));
		Assert.Equal ("5000", PlayerPrefs.GetString ("levelindicate"));
	}

	[Fact]
	public void NoRaidAfterThePurchaseThatStopsThem ()
	{
		// The purchase flag blocks the raid even at its threshold, and fbi1 stays 0.
		PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
		PlayerPrefs.SetString ("FBIscore", PlayerPrefs.GetString ("fbiride1"));
		Wait (0.5);
		Assert.False (Shown ("fbi"));
		Assert.Equal (0, PlayerPrefs.GetInt ("fbi1"));
	}

	[Theory]
	[InlineData ("1", true, true, "[FFFF00]PAY PENALTY[-] \n\nCREDITS -35K\n\nMONEY /SEC -0", "Pay 5 Wildcard")]
	[InlineData ("2", false, true, "Pay Penalty  50K", "[FFFF00]CLAIM 50% BONUS[-] \n\nCREDITS +50K\n\nMONEY /SEC +0")]
	[InlineData ("3", false, false, null, null)]
	public void EachCardShowsItsChoices (string card, bool red, bool green, string redText, string greenText)
	{
		// A fixed balance of 100000 fixes the penalty and bonus figures shown on the cards.
		PlayerPrefs.SetString ("gamescore", "100000");
		PlayerPrefs.SetString ("FBIscore", PlayerPrefs.GetString ("fbiride1"));
		Wait (0.5);
		Click ("FBIwaitPopUpClick");
		// Redraws first until card 1 comes up, then until the wanted card; each search stops after
		// 500 draws, and a card never drawn fails the next assertion.
		foreach (var wanted in new[] { "1", card })
			for (int draw = 0; draw < 500 && Sprite ("fbicards[5]") != wanted; draw++)
				Click ("fbicard1click");
		Assert.Equal (card, Sprite ($"fbicards[{int.Parse (card) - 1}]"));
		Assert.Equal (red, Shown ("fbiRedBtn"));
		Assert.Equal (green, Shown ("fbiGreenBtn"));
		if (redText != null) {
			Assert.Equal (redText, Label ("redLabel"));
			Assert.Equal (greenText, Label ("greenLabel"));
		}
	}

	[Fact]
	public void ARelaunchReopensTheRaidWhereItWas ()
	{
		// Steps through the seventeen tutorial clicks before the raid, as the daily-gift test does
		// before its relaunches.
		for (int step = 1; step <= 17; step++)
			Click ("newTutorialClick");
		PlayerPrefs.SetString ("FBIscore", PlayerPrefs.GetString ("fbiride1"));
		Wait (0.5);
		// After the relaunch, the saved raid reopens at the first scene behind the wait popup.
		Relaunch ();
		Assert.True (Shown ("fbiScene1"));
		Assert.True (Shown ("FBIwaitPopUp"));
		Click ("FBIwaitPopUpClick");
		Click ("fbicard2click");
		var card = Sprite ("fbicards[5]");
		Relaunch ();
		// The card is drawn at random; card 3 has nothing to pay and ends the raid at once.
		Assert.Equal (card != "3", Shown ("fbi"));
		if (card == "3")
			return;
		Assert.True (Shown ("fbiScene2"));
		Assert.False (Shown ("fbiScene1"));
		Assert.Equal (card, Sprite ("fbicards[5]"));
	}

	/// <summary>
	/// Parsing as int is enough for these tests' balances; a balance past int.MaxValue would throw
	/// here.
	/// </summary>
	static int Score () => int.Parse (PlayerPrefs.GetString ("gamescore"));

	/// <summary>
	/// Havana and London together give $19 a second on territoryLabel.
	/// </summary>
	void BuyTerritoriesForNineteenASecond ()
	{
		Click ("TeritoryClick");
		Click ("HavanaCubaClick");
		Click ("LondonUnitedKingdomClick");
		Click ("TeritoryClose");
		Assert.Equal ("$ 19", Label ("territoryLabel"));
	}

	[Fact]
	public void MagicBallPerSecondBoostRaisesIncomeAtOnceAndFallsBackAfterTwoHours ()
	{
		BuyTerritoriesForNineteenASecond ();
		PlayerPrefs.SetInt ("magicautoclickonce", 1);
		// Step 1 is the per-second boost, which takes the income from 19 to 23 at once.
		Click ("magicBallVideoClick");
		Assert.Equal ("$ 23", Label ("territoryLabel"));
		var before = Score ();
		Wait (1);
		Assert.Equal (23, Score () - before);
		Do ("pause");
		// Moving the two-hour stamp back 7200 s clears the flag on resume, and the income falls
		// back to 19.
		AwayFor ("sysStringmagicmoneyterrotriestwohours", 7200);
		Do ("resume");
		Wait (2);
		Assert.Equal (0, PlayerPrefs.GetInt ("magicmoneyterrotriestwohours"));
		Assert.Equal ("$ 19", Label ("territoryLabel"));
		before = Score ();
		Wait (1);
		Assert.Equal (19, Score () - before);
	}

	[Fact]
	public void DailyGiftClaimBoostsTapsAndIncomeForTwoHoursAndStaysClaimedOnRelaunch ()
	{
		for (int step = 1; step <= 17; step++)
			Click ("newTutorialClick");
		// The balance is raised to 100000 so it covers the territory and reputation purchases.
		PlayerPrefs.SetString ("gamescore", "100000");
		BuyTerritoriesForNineteenASecond ();
		Click ("ReputationClick");
		Click ("StudentClick");
		Click ("StudentClick");
		Click ("ReputationClose");
		// terrotoryLabel is the per-tap income: 5 after two student upgrades, 6 after the gift,
		// and one tap pays 6.
		Assert.Equal ("$ 5", Label ("terrotoryLabel"));
		Relaunch ();
		Assert.True (Shown ("DailyGiftPopUp"));
		// Claiming the gift raises the per-tap income from 5 to 6 and the per-second income from
		// 19 to 23.
		Click ("dailyGiftClaimBtnClick");
		Assert.False (Shown ("DailyGiftPopUp"));
		Assert.Equal ("$ 6", Label ("terrotoryLabel"));
		Assert.Equal ("$ 23", Label ("territoryLabel"));
		// A second relaunch shows no gift popup and keeps both raised figures.
		Relaunch ();
		Assert.False (Shown ("DailyGiftPopUp"));
		Assert.Equal ("$ 6", Label ("terrotoryLabel"));
		Assert.Equal ("$ 23", Label ("territoryLabel"));
		var before = Score ();
		Tap ();
		Assert.Equal (6, Score () - before);
	}
}
