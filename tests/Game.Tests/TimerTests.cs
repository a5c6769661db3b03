using UnityEngine;
using Xunit;

public class TimerTests : Play
{
	[Fact]
	public void BoostTimerCountsDownCatchesUpAfterPauseAndClearsItsKeysOnExpiry ()
	{
		PlayerPrefs.SetInt ("magicdoublebalanceAd", 1);
		CountDownTimer10.instance.counterValue = 5;
		CountDownTimer10.instance.activatetimer = true;
		Wait (3.1);
		Assert.Equal (2, PlayerPrefs.GetInt ("magicdoublebalance"));
		Do ("pause");
		AwayFor ("sysStringmagicdoublebalance", 10);
		Do ("resume");
		Wait (1);
		Assert.Equal (0, PlayerPrefs.GetInt ("magicdoublebalance"));
		Assert.Equal (0, PlayerPrefs.GetInt ("magicdoublebalanceAd"));
	}
}
