/*
 * Tests purchases answered paid or unpaid, gem-priced cheat death and offers, debug grants, the
 * store and settings tabs, and the back key. Purchases are answered through the IAP class's
 * AnswerPaidForTest switch. xUnit disposes each test instance after its test, and Dispose turns
 * paid answers off and clears Application.quitRequested, so the next test in the shared static
 * scene starts unpaid and not quitting.
 */
using System;
using UnityEngine;
using Xunit;

public class StoreTests : Play, IDisposable
{
	public void Dispose ()
	{
		Prime31.IAP.AnswerPaidForTest (false);
		Application.quitRequested = false;
	}

	/// <summary>
	/// Needs both the common popup and the label for that purchase; the label index tells the
	/// purchases apart.
	/// </summary>
	static bool Thanks (int label) => Shown ("commonIAPPopup") && Shown ("commonIAPPopupLables[" + label + "]");

	[Fact]
	public void GemPackBoughtAddsItsGemsAndSaysThanks ()
	{
		Prime31.IAP.AnswerPaidForTest (true);
		// A fresh save holds 40 gems, so the pack's 36 make 76; it also sets purchasednoads.
		Click ("cafetycoon12gemsClick");
		Assert.Equal ("76", PlayerPrefs.GetString ("gemsscore"));
		Assert.Equal ("76", Label ("gemsScoreLabel"));
		Assert.True (Thanks (9));
		Assert.False (Shown ("storewaitPopUp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("purchasednoads"));
	}

	[Fact]
	public void DealBoughtTwiceGrantsItsGoodsOnce ()
	{
		Prime31.IAP.AnswerPaidForTest (true);
		// The deal adds 1200 gems (40 to 1240) and 1000000000 money (10000 to 1000010000).
		Click ("bestdeal75offcafetycoonClick");
		Assert.Equal ("1240", PlayerPrefs.GetString ("gemsscore"));
		Assert.Equal ("1000010000", PlayerPrefs.GetString ("gamescore"));
		Assert.True (Thanks (16));
		Click ("commonIAPPopupClick");
		// Buying the deal again grants nothing and shows neither the popup nor the wait.
		Click ("bestdeal75offcafetycoonClick");
		Assert.Equal ("1240", PlayerPrefs.GetString ("gemsscore"));
		Assert.Equal ("1000010000", PlayerPrefs.GetString ("gamescore"));
		Assert.False (Shown ("commonIAPPopup"));
		Assert.False (Shown ("storewaitPopUp"));
	}

	[Fact]
	public void RemoveAdsBoughtSavesNoAds ()
	{
		Prime31.IAP.AnswerPaidForTest (true);
		Click ("removeAdsClick");
		Assert.Equal (1, PlayerPrefs.GetInt ("purchasednoads"));
		Assert.True (Thanks (8));
		Assert.False (Shown ("storewaitPopUp"));
	}

	[Theory]
	[InlineData ("cafetycoon12gemsClick")]
	[InlineData ("removeAdsClick")]
	[InlineData ("bestdeal75offcafetycoonClick")]
	[InlineData ("starterpackcafetycoonClick")]
	public void PurchaseAnsweredUnpaidGrantsNothingAndClosesTheWait (string purchase)
	{
		// Purchases are answered unpaid by default, so every saved value keeps its seed and both
		// popups stay shut.
		Click (purchase);
		Assert.Equal ("40", PlayerPrefs.GetString ("gemsscore"));
		Assert.Equal ("10000", PlayerPrefs.GetString ("gamescore"));
		Assert.Equal (0, PlayerPrefs.GetInt ("purchasednoads"));
		Assert.False (Shown ("storewaitPopUp"));
		Assert.False (Shown ("commonIAPPopup"));
	}

	[Fact]
	public void CheatDeathSpendsItsGemsAndPaysThePrestigeWithoutARestart ()
	{
		// $2T meets the target, and 100 gems cover the 72 price.
		PlayerPrefs.SetString ("gamescore", "2000000000000");
		PlayerPrefs.SetString ("gemsscore", "100");
		Click ("promtAtBongPopup");
		Assert.True (Shown ("CheatBtnActive"));
		var prize = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("finalprestigebongvalue9"));
		Click ("CheatDeathClick");
		Assert.True (Shown ("gemsYesNoPopUp"));
		Assert.Equal ("72", Label ("gemsYesNoPopupLabel"));
		Click ("GemsPopupYesClick");
		Assert.False (Shown ("gemsYesNoPopUp"));
		Assert.Equal ("28", PlayerPrefs.GetString ("gemsscore"));
		// Unlike the reset, cheat death adds the prize to the $2T balance; 100 - 72 leaves 28
		// gems.
		Assert.Equal ((2000000000000 + prize).ToString (), PlayerPrefs.GetString ("gamescore"));
		Assert.Equal (10, PlayerPrefs.GetInt ("totalbongs"));
		Assert.Equal ("10", Label ("BongsEarnedCheatDeathLabel"));
		Assert.Equal ("28", Label ("gemsScoreLabel"));
		Assert.Equal (1, PlayerPrefs.GetInt ("restart35Click"));
		Assert.Equal (2, PlayerPrefs.GetInt ("prestigelevel"));
		Assert.False (Shown ("presstigePopUP"));
		Assert.True (Shown ("resetgameCheatdeathpopUp"));
	}

	[Fact]
	public void CheatDeathRefusedSpendsNothingAndALaterYesDoesNothing ()
	{
		PlayerPrefs.SetString ("gemsscore", "100");
		Click ("CheatDeathClick");
		// No closes the popup, and a later Yes without an open offer changes nothing.
		Click ("GemsPopupNoClick");
		Assert.False (Shown ("gemsYesNoPopUp"));
		Click ("GemsPopupYesClick");
		Assert.Equal ("100", PlayerPrefs.GetString ("gemsscore"));
		Assert.Equal (1, PlayerPrefs.GetInt ("prestigelevel"));
		Assert.Equal (0, PlayerPrefs.GetInt ("firstRestart"));
		Assert.False (Shown ("resetgameCheatdeathpopUp"));
	}

	[Fact]
	public void CheatDeathWithoutEnoughGemsOffersTheGemsStore ()
	{
		// 71 gems is one short of the 72 price, so the gem store is offered instead.
		PlayerPrefs.SetString ("gemsscore", "71");
		Click ("CheatDeathClick");
		Assert.False (Shown ("gemsYesNoPopUp"));
		Assert.True (Shown ("gemsPopUp"));
		Click ("gemsPopUpClick");
		Assert.False (Shown ("gemsPopUp"));
		Assert.True (Shown ("store"));
		Assert.True (Shown ("storeGemsScroll"));
		Assert.Equal ("store", Label ("storeSettingLabel"));
	}

	[Fact]
	public void GemOfferWithEnoughGemsSpendsItsPriceAndGrantsItAndWithTooFewOffersTheGemsStore ()
	{
		PlayerPrefs.SetString ("gemsscore", "100");
		// The autoclicker offer costs 36 gems: 100 - 36 = 64.
		Click ("AutoClickerClick");
		Assert.Equal ("36", Label ("gemsYesNoPopupLabel"));
		Click ("GemsPopupYesClick");
		Assert.Equal ("64", PlayerPrefs.GetString ("gemsscore"));
		Assert.True (Thanks (4));
		Assert.True (Shown ("autoclickerPopUp"));
		Click ("autoclickerOkayClick");
		Assert.True (Shown ("autoclickertime"));
		// 65 s covers the 60 ticks the autoclicker runs.
		Wait (65);
		Assert.Equal (0, PlayerPrefs.GetInt ("autoclicker"));
		Assert.False (Shown ("autoclickertime"));
		Assert.True (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > 10000);
		// 64 gems are too few for this offer, so the gem store opens and nothing is spent.
		Click ("CrazyBoostClick");
		Assert.False (Shown ("gemsYesNoPopUp"));
		Assert.True (Shown ("gemsPopUp"));
		Assert.Equal ("64", PlayerPrefs.GetString ("gemsscore"));
	}

	[Theory]
	[InlineData ("tempExtra", "gamescore", "5010000", "gameScoreLabel", "$ 5010000")]
	[InlineData ("tempSMALLExtra", "gamescore", "90000000000000000000000000000010000", "gameScoreLabel", "$ 90000000000000000000000000000010000")]
	[InlineData ("tempSMALLExtraDiamond", "gemsscore", "1000040", "gemsScoreLabel", "1M")]
	public void DebugGrantAddsItsAmountAndShowsIt (string grant, string key, string saved, string label, string shown)
	{
		// Grants add to the seeds: 5000000 + 10000 = 5010000 and 1000000 + 40 = 1000040 gems,
		// which the gem label abbreviates to 1M while the money label shows every digit.
		Click (grant);
		Assert.Equal (saved, PlayerPrefs.GetString (key));
		Assert.Equal (shown, Label (label));
	}

	[Fact]
	public void SettingsTabOpensInTheStoreAndTheGemsTabSwitchesBack ()
	{
		Click ("RankingClick");
		Assert.True (Shown ("store"));
		Assert.True (Shown ("settingScroll"));
		Assert.False (Shown ("storeGemsScroll"));
		Assert.False (Shown ("storeCoinsScroll"));
		Assert.Equal ("settings", Label ("storeSettingLabel"));
		Click ("StoreSubGemsClick");
		Assert.False (Shown ("settingScroll"));
		Assert.True (Shown ("storeGemsScroll"));
	}

	[Fact]
	public void BackKeyOpensTheQuitPopupWhichBlocksTheStoreAndSettings ()
	{
		// The back key opens the quit popup, and while it is open the settings and gems clicks do
		// nothing.
		Do ("back");
		Assert.True (Shown ("QuitApplication"));
		Click ("RankingClick");
		Click ("GemsClick");
		Assert.False (Shown ("store"));
		Assert.False (Application.quitRequested);
		Do ("close", "QuitApplication");
		Click ("GemsClick");
		Assert.True (Shown ("store"));
		Do ("back");
		// Yes only sets Application.quitRequested, which Dispose clears after the test.
		Click ("QuitApplicationYesClick");
		Assert.True (Application.quitRequested);
	}
}
