/*
 * Checks a first launch: the seeded balance and tutorial, the income and raid count a tap adds,
 * taps that pay nothing, and the sound setting kept across a relaunch.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void NewGameSeedsTheSaveAndATapPaysThePerTapIncome ()
	{
		Assert.Equal ("10000", PlayerPrefs.GetString ("gamescore"));
		Assert.True (Shown ("newTutorial1"));
		var raid = int.Parse (PlayerPrefs.GetString ("FBIscore"));
		Tap ();
		Assert.Equal ("10001", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal ("$ 10001", Label ("gameScoreLabel"));
		// Each paid tap also adds one to the FBIscore raid counter.
		Assert.Equal ((raid + 1).ToString (), PlayerPrefs.GetString ("FBIscore"));
	}

	[Fact]
	public void TapOnAnythingButThePackOrUnderAnOpenPanelPaysNothing ()
	{
		// Neither a tap on the score label nor a tap under the open territory panel pays.
		Tap ("gameScoreLabel");
		Click ("TeritoryClick");
		Tap ();
		Assert.Equal ("10000", PlayerPrefs.GetString ("gamescore"));
	}

	[Fact]
	public void SoundSwitchedOffInTheSettingsStaysOffAfterARelaunch ()
	{
		Click ("RankingClick");
		Assert.True (Shown ("Soundoff"));
		Click ("SoundoffClick");
		// Switching sound off disables the camera's audio source, and it stays disabled after the
		// relaunch.
		Assert.False (game.mycameraAS.enabled);
		Assert.True (Shown ("Soundon"));
		Assert.False (Shown ("Soundoff"));
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		Relaunch ();
		Assert.False (game.mycameraAS.enabled);
		Click ("RankingClick");
		Assert.True (Shown ("Soundon"));
	}
}
