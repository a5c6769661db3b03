/*
 * Tests for the game's countdown timers and farm earnings, run through the Play base's helpers.
 * Each test seeds PlayerPrefs, arms a named timer with a starting count, advances time with Wait,
 * and may simulate pause, time away or a relaunch before checking the keys the timers write.
 * AwayFor takes a stamp key name and a number of seconds, so each timer's catch-up is checked
 * against its own stamp.
 */
using UnityEngine;
using Xunit;

public class TimerTests : Play
{
	[Fact]
	public void BoostTimerCountsDownCatchesUpAfterPauseAndClearsItsKeysOnExpiry ()
	{
		PlayerPrefs.SetInt ("magicdoublebalanceAd", 1);
		Arm ("CountDownTimer10", 5);
		Wait (3.1);
		// Armed at 5 and run for just over three ticks, the count saved under "magicdoublebalance"
		// should be 5 - 3 = 2.
		Assert.Equal (2, PlayerPrefs.GetInt ("magicdoublebalance"));
		Do ("pause");
		// Ten seconds away is more than the 2 left, so after resume the count ends at 0 and the
		// "Ad" flag is cleared.
		AwayFor ("sysStringmagicdoublebalance", 10);
		Do ("resume");
		Wait (1);
		Assert.Equal (0, PlayerPrefs.GetInt ("magicdoublebalance"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicdoublebalanceAd"));
	}

	/// <summary>
	/// Each row gives the timer, the key holding its count, its flag, the flag value set when
	/// arming and the value expected after expiry. CountDownTimer4's flag runs the other way, from
	/// 0 to 1.
	/// </summary>
	[Theory]
	[InlineData ("CountDownTimer1", "watchadtimerbuffer", "magicballshowadbuffer", 1, 0)]
	[InlineData ("CountDownTimer3", "watchadtimer", "magicballshow", 1, 0)]
	[InlineData ("CountDownTimer4", "customizewatchadtimer", "customizeShowAdBtn", 0, 1)]
	[InlineData ("CountDownTimer5", "autoactivateclicker", "magicautoclickActive", 1, 0)]
	[InlineData ("CountDownTimer6", "magicterrotriesmoney", "magicmoneyterrotries", 1, 0)]
	[InlineData ("CountDownTimer7", "magicperclickmoney", "magicmoneyperclick", 1, 0)]
	public void TimerSavesItsCountAndOnExpiryResetsTheFlagItsCallersSet (string timer, string counterKey, string flag, int armed, int expired)
	{
		PlayerPrefs.SetInt (flag, armed);
		Arm (timer, 3);
		Wait (2.1);
		// Armed at 3, two ticks leave 1.
		Assert.Equal (1, PlayerPrefs.GetInt (counterKey));
		Assert.Equal (armed, PlayerPrefs.GetInt (flag));
		Wait (2);
		Assert.Equal (expired, PlayerPrefs.GetInt (flag));
		Assert.Equal (0, PlayerPrefs.GetInt (counterKey));
	}

	[Theory]
	[InlineData ("CountDownTimer8", "magicmoneyterrotriestwohours", "persecond")]
	[InlineData ("CountDownTimer9", "magicmoneyperclicktwohours", "perclick")]
	public void TwoHourBoostTakesItsTwentyFiveBackOnceOnExpiry (string timer, string flag, string rate)
	{
		// The rate starts at 30, so expiry should leave 30 - 25 = 5.
		PlayerPrefs.SetInt (flag, 1);
		PlayerPrefs.SetInt (rate, 30);
		Arm (timer, 1);
		Wait (2.1);
		Assert.Equal (5, PlayerPrefs.GetInt (rate));
		Assert.Equal (0, PlayerPrefs.GetInt (flag));
		// The flag is now 0, so re-arming must not take another 25.
		Arm (timer, 1);
		Wait (2.1);
		Assert.Equal (5, PlayerPrefs.GetInt (rate));
	}

	[Fact]
	public void AFocusBackWithoutAPauseCountsNoTimeTheTicksCountedAgain ()
	{
		// An hourly total of 3600 earns 1 per second, and the capacity of 100000 never caps it
		// here.
		PlayerPrefs.SetString ("totalhrs", "3600");
		PlayerPrefs.SetString ("totalcapacity", "100000");
		PlayerPrefs.SetString ("earnedvalue", "0");
		CountDownTimer.instance.counterValue = 0;
		Arm ("CountDownTimer10", 600);
		// Stamps a minute old, as after a minute of play since the launch's focus.
		AwayFor ("sysString", 60);
		AwayFor ("sysStringmagicdoublebalance", 60);
		Wait (3.1);
		Engine.SendMessage ("OnApplicationFocus", false);
		Engine.SendMessage ("OnApplicationFocus", true);
		// Three ticks from 600 leave 597, and the earned value stays at "3", so the focus-back
		// added nothing for the minute-old stamps.
		Assert.Equal (597, CountDownTimer10.instance.counterValue);
		Assert.Equal ("3", PlayerPrefs.GetString ("earnedvalue"));
	}

	[Fact]
	public void ASecondLaunchGoesOnFromTheSavedTimesAndCreditsTheFarmForTheTimeAway ()
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		PlayerPrefs.SetString ("totalhrs", "3600");
		PlayerPrefs.SetString ("totalcapacity", "100000");
		Arm ("CountDownTimer18", 3600);
		Wait (3.5);
		Do ("pause");
		AwayFor ("sysString", 600);
		AwayFor ("sysStringmagicAdsLimit", 60);
		Relaunch ();
		// The farm earns 3 ticks plus 600 seconds away, giving 603.
		Assert.Equal ("603", PlayerPrefs.GetString ("earnedvalue"));
		// The timer takes 3 ticks from 3600, then 60 seconds from its own stamp.
		Assert.Equal (3597 - 60, CountDownTimer18.instance.counterValue);
	}

	[Fact]
	public void FarmEarnsItsHourlyRateUpToCapacityAndCatchesUpAfterPause ()
	{
		PlayerPrefs.SetString ("totalhrs", "3600");
		PlayerPrefs.SetString ("totalcapacity", "100");
		PlayerPrefs.SetString ("earnedvalue", "0");
		CountDownTimer.instance.counterValue = 0;
		Wait (3);
		Assert.Equal ("3", PlayerPrefs.GetString ("earnedvalue"));
		Do ("pause");
		AwayFor ("sysString", 50);
		Do ("resume");
		// Three earned, plus 50 seconds away, gives 53.
		Assert.Equal ("53", PlayerPrefs.GetString ("earnedvalue"));
		Do ("pause");
		AwayFor ("sysString", 500);
		Do ("resume");
		// Another 500 would pass the capacity, so earnings stop at 100.
		Assert.Equal ("100", PlayerPrefs.GetString ("earnedvalue"));
	}

	[Fact]
	public void MiniGameTimerCountsAcrossPauseAndClearsItsKeysOnExpiry ()
	{
		PlayerPrefs.SetInt ("miniGame22TimeOnce", 1);
		Arm ("MiniGameTimer22", 20);
		Wait (2.1);
		// Armed at 20, two ticks leave 18.
		Assert.Equal (18, PlayerPrefs.GetInt ("miniGame22Time"));
		Do ("pause");
		// Thirty seconds away is more than the 18 left, so the timer expires and clears both keys.
		AwayFor ("sysStringminiGame22Time", 30);
		Do ("resume");
		Wait (0.5);
		Assert.Equal (0, PlayerPrefs.GetInt ("miniGame22Time"));
		Assert.Equal (0, PlayerPrefs.GetInt ("miniGame22TimeOnce"));
	}
}
