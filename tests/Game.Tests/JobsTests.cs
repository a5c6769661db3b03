using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobsTests : Play
{
	[Fact]
	public void IncomePerSecondArrivesWithoutTaps ()
	{
		Click ("TeritoryClick");
		Click ("MoscowRussiaClick");
		Assert.Equal ("$ 1", Label ("territoryLabel"));
		var before = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
		Wait (3);
		Assert.Equal (before + 3, System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")));
	}

	[Fact]
	public void StaffSlotsZeroAndOneLeadToSlotTwo ()
	{
		Click ("tempSMALLExtra");
		Click ("LocalHippyClick");
		Assert.Equal ("0", PlayerPrefs.GetString ("reputationLevel2"));
		Click ("StudentClick");
		Click ("JunkieClick");
		Assert.Equal ("0", PlayerPrefs.GetString ("reputationLevel1"));
		Click ("StudentClick");
		Assert.Equal ("LEVEL 3", Label ("reputationLevel[0]"));
		Click ("JunkieClick");
		Click ("JunkieClick");
		Click ("JunkieClick");
		Assert.Equal ("LEVEL 3", Label ("reputationLevel[1]"));
		Assert.Equal ("50", PlayerPrefs.GetString ("tatalreput"));
		Click ("CarTrunkBlueberryHazeClick");
		Click ("LocalHippyClick");
		Assert.Equal ("1", PlayerPrefs.GetString ("reputationLevel2"));
	}

	[Fact]
	public void StaffWithoutMoneyOpensTheStore ()
	{
		PlayerPrefs.SetString ("gamescore", "10");
		Click ("StudentClick");
		Assert.True (Shown ("storePopUp"));
		Assert.Equal (0, PlayerPrefs.GetInt ("StudentClick"));
	}

	[Fact]
	public void OfferwallIsUnavailableAndACreditPaysGems ()
	{
		var gems = PlayerPrefs.GetString ("gemsscore");
		Click ("RewardsClick");
		Assert.True (Shown ("rewardsPopUp"));
		Click ("offerwallClick");
		Assert.False (Shown ("rewardsPopUp"));
		Assert.Equal (gems, PlayerPrefs.GetString ("gemsscore"));
		IronSourceEvents.onOfferwallAdCredited (new Dictionary<string, object> { ["credits"] = 40, ["totalCredits"] = 40 });
		Assert.Equal ((int.Parse (gems) + 40).ToString (), PlayerPrefs.GetString ("gemsscore"));
		Assert.True (Shown ("offerWallRewardPopUP"));
		Assert.Equal ("40", Label ("offerWallRewardPopUPLabel"));
	}

	[Fact]
	public void FinishedTutorialKeepsTheSaveAcrossASecondLoad ()
	{
		Tap ();
		Relaunch ();
		Assert.Equal ("10000", PlayerPrefs.GetString ("gamescore"));
		Tap ();
		for (int step = 1; step <= 17; step++)
			Click ("newTutorialClick");
		Assert.Equal (1, PlayerPrefs.GetInt ("tut8done"));
		Assert.Equal (1, PlayerPrefs.GetInt ("didtutorialfinish"));
		Relaunch ();
		Assert.Equal ("10001", PlayerPrefs.GetString ("gamescore"));
		Assert.False (Shown ("newTutorial1"));
	}

	[Fact]
	public void StaffBubblesShowTextOncePastStepEight ()
	{
		for (int step = 1; step <= 8; step++)
			Click ("newTutorialClick");
		Wait (21);
		var bubbles = Engine.Objects.Where (o => o.name.StartsWith ("BubbleObjectLabel[") && o.GetComponent<UILabel> ().text != "");
		Assert.NotEmpty (bubbles);
	}

	[Fact]
	public void TheSecondFloorBoughtAndSwipedToShowsItsStaffBubble ()
	{
		for (int step = 1; step <= 8; step++)
			Click ("newTutorialClick");
		PlayerPrefs.SetInt ("reputationlock5", 1);
		PlayerPrefs.SetString ("gamescore", PlayerPrefs.GetString ("reputationPrice5"));
		Click ("ThrusterClick");
		Do ("swipe", "up");
		Wait (21);
		Assert.True (Shown ("AllGameCharactersBubbles[5]"));
		Assert.False (Shown ("AllGameCharactersBubbles[0]"));
		Assert.NotEqual ("", Label ("BubbleObjectLabel[5]"));
	}
}
