/*
 * Tests the prestige popup, its tier buttons, the reset it performs, and the timed, tap-boost and
 * lifetime autoclickers, each starting from the fresh save the base constructor loads. The tests
 * drive the game only through Click, Wait and Tap, then read back saved keys and label texts.
 * Score reads the saved balance string afresh on each call, so a copy held in a local stays fixed
 * while later reads see the running balance.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class PrestigeTests : Play
{
	static string Score => PlayerPrefs.GetString ("gamescore");

	[Fact]
	public void PrestigeAtTheTargetRestartsTheRunPaysTheTierAndOffersTheNext ()
	{
		// One territory is bought before the prestige, so the reset has something to undo:
		// territoriesLevel0 must read "0" afterwards.
		Click ("TeritoryClick");
		Click ("MoscowRussiaClick");
		Click ("TeritoryClose");
		// At $2T the balance is twice the $1T target shown below, so the restart and cheat buttons
		// of the first tier light up.
		PlayerPrefs.SetString ("gamescore", "2000000000000");
		Click ("promtAtBongPopup");
		Assert.Equal ("YOUR PRESTIGE LEVEL 1", Label ("prestigelevelLabel"));
		Assert.Equal ("YOU HAVE CURRENTLY EARNED $ 2T", Label ("currentpresstigeLabel"));
		Assert.Equal ("$ 1T", Label ("targetpresstigeLabel"));
		Assert.Equal ("10", Label ("bongsYouget"));
		// Index 34 is the tier offered on a new save; once restart35Click is set, index 19 is
		// offered instead.
		Assert.True (Shown ("restartGameActive[34]"));
		Assert.True (Shown ("CheatBtnActive"));
		// The reward is read before the reset because the balance afterwards equals it exactly, so
		// the run's $2T is replaced rather than added to.
		var reward = PlayerPrefs.GetString ("finalprestigebongvalue9");
		Click ("resetGame");
		Assert.Equal (reward, Score);
		Assert.Equal ("$ " + Label ("moneyYougat"), Label ("gameScoreLabel"));
		Assert.Equal ("10", Label ("BongsEarnedLabel"));
		Assert.Equal (Label ("moneyYougat"), Label ("BongsCoinsEarnedLabel"));
		Assert.Equal (10, PlayerPrefs.GetInt ("totalbongs"));
		Assert.Equal (2, PlayerPrefs.GetInt ("prestigelevel"));
		Assert.Equal ("0", PlayerPrefs.GetString ("territoriesLevel0"));
		Assert.Equal ("1", PlayerPrefs.GetString ("reputationLevel0"));
		Assert.Equal ("1", PlayerPrefs.GetString ("tatalreput"));
		Assert.Equal ("40", PlayerPrefs.GetString ("gemsscore"));
		Assert.False (Shown ("presstigePopUP"));
		Assert.True (Shown ("resetgamepopUp"));
		Assert.False (Shown ("restartGameActive[34]"));
		// Two seconds later the balance is still the reward, so the reset left no income running.
		Wait (2);
		Assert.Equal (reward, Score);
		Do ("close", "resetgamepopUp");
		// Reopening the prompt offers 15 bongs, the same figure the next tier shows in the handoff
		// test.
		Click ("promtAtBongPopup");
		Assert.Equal ("15", Label ("bongsYouget"));
	}

	[Fact]
	public void BelowTheTargetTheRestartAndCheatButtonsStayOff ()
	{
		// The seed balance of 10000 is below the target, so only the inactive button variants
		// show.
		Click ("promtAtBongPopup");
		Assert.True (Shown ("restartGameDactive"));
		Assert.True (Shown ("CheatBtnDeactive"));
		Assert.False (Shown ("restartGameActive[34]"));
		Assert.False (Shown ("CheatBtnActive"));
		Click ("presstigePopUPClose");
		Assert.False (Shown ("presstigePopUP"));
	}

	[Fact]
	public void AFinishedTierHandsThePopupToTheNext ()
	{
		// Marking the first tier done, with a far larger balance, makes the popup offer the next
		// tier's button.
		PlayerPrefs.SetInt ("restart35Click", 1);
		PlayerPrefs.SetString ("gamescore", "2000000000000000");
		Click ("promtAtBongPopup");
		Assert.Equal ("15", Label ("bongsYouget"));
		Assert.True (Shown ("restartGameActive[19]"));
		Assert.False (Shown ("restartGameActive[34]"));
	}

	[Fact]
	public void EveryTierFinishedShowsTheCompletePopup ()
	{
		// All ten tier keys are set, so the prompt shows the complete popup instead of any tier.
		foreach (var n in new[] { 35, 20, 5, 26, 11, 32, 17, 2, 23, 1 })
			PlayerPrefs.SetInt ("restart" + n + "Click", 1);
		Click ("promtAtBongPopup");
		Assert.True (Shown ("prestigeCompletePopup"));
	}

	[Fact]
	public void PrestigePopupStaysShutWhileAPanelIsOpen ()
	{
		// While the territory panel is open, the prompt click does nothing.
		Click ("TeritoryClick");
		Click ("promtAtBongPopup");
		Assert.False (Shown ("presstigePopUP"));
	}

	[Theory]
	[InlineData ("autoclickerOkayClick", "autoclicker", "magicautoclick60Sec", 60)]
	[InlineData ("autoclickerOkayAutoClick", "autoclickerauto", "magicautoclick30Sec", 30)]
	public void TimedAutoclickerEarnsWithoutTapsThenStopsAfterItsTicks (string okay, string flag, string offer, int ticks)
	{
		// This sets the offer flag that the OK click consumes; the click clears it to 0.
		PlayerPrefs.SetInt (offer, 1);
		Click (okay);
		Assert.True (Shown ("autoclickertime"));
		Assert.Equal (0, PlayerPrefs.GetInt (offer));
		Wait (2);
		// Two seconds without any tap already lift the balance above the seed of 10000.
		Assert.True (BigInteger.Parse (Score) > 10000);
		Wait (ticks);
		Assert.Equal (0, PlayerPrefs.GetInt (flag));
		// Once the ticks have run the flag is off, and four more seconds leave the balance
		// unchanged, so the income has stopped.
		var stopped = Score;
		Wait (4);
		Assert.Equal (stopped, Score);
		Assert.False (Shown ("autoclickertime"));
	}

	[Theory]
	[InlineData ("autoclickerthreeOkayClick", "autoclickerthree", true, 20)]
	[InlineData ("autoclickerfourOkayClick", "autoclickerfour", false, 10)]
	public void TapBoostStartsOnATapThenStopsAfterTenTicks (string okay, string flag, bool twice, int perSecond)
	{
		Click (okay);
		// Only the "three" variant shows the 2x image, and it pays 20 a second against 10 for the
		// "four" variant.
		Assert.Equal (twice, Shown ("Label2xTimerImage"));
		Wait (2);
		// The balance is still 10000 after two seconds, so the boost pays nothing until a tap
		// starts it.
		Assert.Equal ("10000", Score);
		// The check runs every 0.3 s and needs a press in that frame: a player taps on.
		for (int i = 0; i < 10; i++)
			Tap ("gameScoreLabel");
		var tapped = BigInteger.Parse (Score);
		Wait (1);
		// One second after the taps, the balance grows by exactly the row's per-second figure.
		Assert.Equal (tapped + perSecond, BigInteger.Parse (Score));
		Wait (8);
		Assert.Equal (0, PlayerPrefs.GetInt (flag));
		var stopped = Score;
		Wait (2);
		Assert.Equal (stopped, Score);
	}

	[Fact]
	public void LifetimeAutoclickerSwitchesOffAndOnAgain ()
	{
		// The purchase is answered paid for this click only; the finally block turns that off even
		// if the click throws, so later purchases are answered unpaid again.
		Prime31.IAP.AnswerPaidForTest (true);
		try {
			Click ("autoclickerlifeClick");
		} finally {
			Prime31.IAP.AnswerPaidForTest (false);
		}
		Assert.Equal (1, PlayerPrefs.GetInt ("autoclickerlifeonce"));
		Wait (1);
		Assert.True (Shown ("autoClickLife"));
		Assert.True (BigInteger.Parse (Score) > 10000);
		// autoClickerOnClick switches the lifetime autoclicker off (autoclickerlifeon 0), and
		// autoClickerOffClick switches it back on.
		Click ("autoClickerOnClick");
		Assert.Equal (0, PlayerPrefs.GetInt ("autoclickerlifeon"));
		Assert.True (Shown ("autoClickLifeOff"));
		var off = Score;
		Wait (1);
		Assert.Equal (off, Score);
		Click ("autoClickerOffClick");
		Assert.True (Shown ("autoClickLifeOn"));
		Wait (1);
		Assert.True (BigInteger.Parse (Score) > BigInteger.Parse (off));
	}
}
