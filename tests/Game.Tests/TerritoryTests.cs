/*
 * Tests territory and operation purchases, the flow that names a new item, and the farm's
 * capacity, time away and collection. Purchases are driven by Click and checked in both label text
 * and saved string keys. Farm time is faked by moving the shared "sysString" stamp back between
 * pause and resume. NameTheItem and CloseInScene wrap the pick, next, type and create sequence and
 * the scene's close command, which several tests reuse.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class TerritoryTests : Play
{
	static string Saved (string key) => PlayerPrefs.GetString (key);

	// newGamePopup and operationGiftPopup have no close handler in src: their close buttons are
	// wired in the scene, which the host's close command presses.
	void CloseInScene (string popup) => Do ("close", popup);

	/// <summary>
	/// Assumes a new-item popup is already open from a purchase or an icon.
	/// </summary>
	void NameTheItem (string name)
	{
		Click ("StrawberryClick");
		Click ("newGameNextClick");
		Do ("type", "newGamePopupTitleLabelUIn[0] " + name);
		Click ("newGameCreateClick");
	}

	[Fact]
	public void BuyingMenuItemsChargesRaisesIncomeAndAsksForAName ()
	{
		Click ("TeritoryClick");
		Assert.True (Shown ("Territory"));
		Assert.Equal ("80", Label ("territoriesPrice[0]"));
		Click ("MoscowRussiaClick");
		// The price doubles after a buy, 80 to 160, and the balance falls to 10000 - 80 = 9920.
		Assert.Equal ("$ 9920", Label ("gameScoreLabel"));
		Assert.Equal ("1", Label ("territoriesLevel[0]"));
		Assert.Equal ("160", Label ("territoriesPrice[0]"));
		Assert.Equal ("2", Label ("territoriesBenifit[0]"));
		Assert.Equal ("1", Saved ("territorytotal"));
		Assert.True (Shown ("newGamePopup"));
		Assert.False (Shown ("newGamePopupPagesBtn"));
		Assert.True (Shown ("newTutorial7"));
		CloseInScene ("newGamePopup");
		// The large grant pays for Berlin.
		Click ("tempSMALLExtra");
		Click ("BerlinGermanyClick");
		Assert.Equal ("1", Label ("territoriesLevel[12]"));
		Assert.Equal ("15B", Label ("territoriesPrice[12]"));
		Assert.Equal ("19M", Label ("territoriesBenifit[12]"));
		// territorytotal sums per-second income, 1 from Moscow plus 9720000 from Berlin, and
		// territoryLabel shows it abbreviated.
		Assert.Equal ("9720001", Saved ("territorytotal"));
		Assert.Equal ("$ 9M", Label ("territoryLabel"));
		Assert.True (Shown ("newGamePopup"));
		Assert.Equal (1, PlayerPrefs.GetInt ("newblend12"));
	}

	[Fact]
	public void OperationsRaiseTheFarmAndCollectingPaysWhatItEarnedOverTime ()
	{
		Click ("OperationsClick");
		Assert.True (Shown ("Operations"));
		Assert.Equal ("400", Label ("OperationsPrice[0]"));
		Click ("CarTrunkBlueberryHazeClick");
		Assert.Equal ("1", Label ("OperationsLevel[0]"));
		Assert.Equal ("800", Label ("OperationsPrice[0]"));
		// Each operation adds to the farm's hours: the fresh save's 60 rise to 260.
		Assert.Equal ("260", Label ("farmTotalHours"));
		Click ("CabineCinderella99Click");
		// Two operations take the balance from 10000 to 8400 and set the capacity to 1600.
		Assert.Equal ("8400", Saved ("gamescore"));
		Assert.Equal ("0 / 1600", Label ("farmTotalCapacity"));
		Do ("pause");
		AwayFor ("sysString", 3600);
		Do ("resume");
		// An hour away fills the farm with 260, the hours figure.
		Assert.Equal ("260", Saved ("earnedvalue"));
		Click ("OperationsClose");
		Click ("FarmClick");
		Assert.True (Shown ("farm"));
		Assert.Equal ("260 / 1600", Label ("farmTotalCapacity"));
		// The gauge is 125 wide when full; in integer math 125 * 260 / 1600 = 20.
		Assert.Equal (125 * 260 / 1600, Find ("farmindicator").transform.localScale.x);
		Assert.False (Shown ("farmNotification"));
		Click ("collectFarmClick");
		Assert.False (Shown ("farm"));
		Assert.Equal ("8660", Saved ("gamescore"));
		Assert.Equal ("$ 8660", Label ("gameScoreLabel"));
		Assert.Equal ("0 / 1600", Label ("farmTotalCapacity"));
		// Fifteen seconds after collecting, the empty farm holds 1.
		Wait (15);
		Assert.Equal ("1", Saved ("earnedvalue"));
	}

	[Theory]
	[InlineData ("MoscowRussiaClick", "territoriesLevel0", "territoriesPrice0")]
	[InlineData ("BerlinGermanyClick", "territoriesLevel12", "territoriesPrice12")]
	[InlineData ("CarTrunkBlueberryHazeClick", "operationsLevel0", "operationsPrice0")]
	public void WithoutTheMoneyOnlyTheStoreOpens (string buy, string level, string price)
	{
		// A balance of 10 is below each price here, so the click opens the store and no saved key
		// changes.
		PlayerPrefs.SetString ("gamescore", "10");
		var before = Saved (price);
		Click (buy);
		Assert.True (Shown ("storePopUp"));
		Assert.Equal ("10", Saved ("gamescore"));
		Assert.Equal ("0", Saved (level));
		Assert.Equal (before, Saved (price));
		Assert.Equal ("0", Saved ("territorytotal"));
		Assert.Equal ("60", Saved ("totalhrs"));
	}

	[Theory]
	[InlineData ("MoscowRussiaClick", "newGamePopup")]
	[InlineData ("BerlinGermanyClick", "newGamePopup")]
	[InlineData ("CarTrunkBlueberryHazeClick", "operationGiftPopup")]
	public void OnlyTheFirstPurchaseOpensItsPopupLaterOnesCountTowardTheEvent (string buy, string popup)
	{
		// The grant pays for both buys; the first opens its popup with eventCount 0, and the
		// second opens none and counts 1.
		Click ("tempSMALLExtra");
		PlayerPrefs.SetInt ("gamelevel", 5);
		Click (buy);
		Assert.True (Shown (popup));
		Assert.Equal (0, PlayerPrefs.GetInt ("eventCount"));
		CloseInScene (popup);
		Click (buy);
		Assert.False (Shown (popup));
		Assert.Equal (1, PlayerPrefs.GetInt ("eventCount"));
	}

	[Fact]
	public void IconOfAnUnownedItemBuysItAndOfAnOwnedOneReopensThePopupWithPages ()
	{
		// The icon of an unowned item buys it; on the owned item it reopens the popup with its
		// pages button and charges nothing.
		Click ("NewGameIcon0Click");
		Assert.Equal ("1", Saved ("territoriesLevel0"));
		Assert.True (Shown ("newGamePopup"));
		CloseInScene ("newGamePopup");
		Click ("NewGameIcon0Click");
		Assert.Equal ("1", Saved ("territoriesLevel0"));
		Assert.Equal ("9920", Saved ("gamescore"));
		Assert.True (Shown ("newGamePopup"));
		Assert.True (Shown ("newGamePopupPagesBtn"));
	}

	[Fact]
	public void PickingAnItemLightsItAloneAndEnablesItsNextButton ()
	{
		Click ("MoscowRussiaClick");
		Click ("StrawberryClick");
		// Strawberry lights box 23 and enables next button 4; Mango moves the light to box 25, and
		// BakeryItems disables the button again.
		Assert.True (Shown ("mewGameTransperentBox[23]"));
		Assert.Equal ("Strawberry", Label ("newGameTitleLabel[6]"));
		Assert.True (Shown ("newGameNextActive[4]"));
		Assert.False (Shown ("newGameNextDeactive[4]"));
		Click ("MangoClick");
		Assert.False (Shown ("mewGameTransperentBox[23]"));
		Assert.True (Shown ("mewGameTransperentBox[25]"));
		Click ("BakeryItemsClick");
		Assert.False (Shown ("newGameNextActive[4]"));
		Assert.True (Shown ("newGameNextDeactive[4]"));
	}

	[Fact]
	public void NamingTheNewItemSavesItsIconAndNameForTheTerritoryPanel ()
	{
		Click ("MoscowRussiaClick");
		Click ("StrawberryClick");
		Click ("newGameNextClick");
		Assert.True (Shown ("uiinputNameObject"));
		Assert.False (Shown ("menuItemLabelObject"));
		Click ("newGameCreateClick");
		// Creating with no name shows the no-label popup and keeps the naming popup open.
		Assert.True (Shown ("newGameNoLabelPopUp"));
		Assert.True (Shown ("newGamePopup"));
		Do ("type", "newGamePopupTitleLabelUIn[0] Corner Cafe");
		Click ("newGameCreateClick");
		Assert.False (Shown ("newGamePopup"));
		Assert.Equal ("Corner Cafe", Saved ("newgameiconlabelnames0"));
		Assert.Equal ("icon_smoothies_strawberries", Saved ("newgameiconnames0"));
		// A purchase's popup closed without a name: the next rename names only its own item.
		Click ("createNewGamePopUpClose");
		Click ("SanJoseCostaRicaClick");
		CloseInScene ("newGamePopup");
		Wait (0.1);
		Click ("NewGameIcon0Click");
		NameTheItem ("Night Owl");
		// Renaming item 0 through its icon shows the update popup, and slot 1's name stays empty.
		Assert.True (Shown ("newGameUpdateIconPopUp"));
		Assert.False (Shown ("createNewGamePopUp"));
		Assert.Equal ("", Saved ("newgameiconlabelnames1"));
		Click ("TeritoryClick");
		Assert.Equal ("Night Owl", Label ("newGamePopupTerritoriesLabel[0]"));
	}

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	public void ClosingTheCreatedItemPopupEndsTutorialStepSevenOnlyDuringTheTutorial (int tutorialDone)
	{
		Click ("TeritoryClick");
		Click ("MoscowRussiaClick");
		// The flag is set after the purchase but before naming, so the close handler reads the
		// value under test.
		PlayerPrefs.SetInt ("didtutorialfinish", tutorialDone);
		NameTheItem ("Corner Cafe");
		Assert.True (Shown ("createNewGamePopUp"));
		Click ("createNewGamePopUpClose");
		Assert.False (Shown ("createNewGamePopUp"));
		Assert.Equal (tutorialDone == 1, Shown ("Territory"));
		Assert.Equal (tutorialDone == 0, Shown ("newTutorial8"));
		Assert.Equal (tutorialDone == 1, Shown ("newTutorial7"));
	}

	[Fact]
	public void NamingPopupsKeyboardIsNotCountedAsFarmTimeAway ()
	{
		// While the purchase's naming popup is open, an hour away earns nothing; after it closes,
		// the same hour earns the fresh save's 60.
		Click ("MoscowRussiaClick");
		Do ("pause");
		AwayFor ("sysString", 3600);
		Do ("resume");
		Assert.Equal ("0", Saved ("earnedvalue"));
		CloseInScene ("newGamePopup");
		Wait (0.1);
		Do ("pause");
		AwayFor ("sysString", 3600);
		Do ("resume");
		Assert.Equal ("60", Saved ("earnedvalue"));
	}

	[Fact]
	public void FullFarmShowsItsNotificationFillsTheGaugeAndOffersTheAdAfterTheTutorial ()
	{
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
		// 150 is over the fresh save's capacity of 100, so opening the farm clamps it to 100 and
		// fills the gauge to 125.
		PlayerPrefs.SetString ("earnedvalue", "150");
		Click ("FarmClick");
		Assert.Equal ("100", Saved ("earnedvalue"));
		Assert.Equal ("100 / 100", Label ("farmTotalCapacity"));
		Assert.Equal (125, Find ("farmindicator").transform.localScale.x);
		Assert.True (Shown ("farmNotification"));
		Assert.True (Shown ("watchAnAdFarm"));
	}

	[Fact]
	public void CollectPaysTheFarmBongsPercentOnTopAndLeadsTheTutorialOn ()
	{
		// Bong bar 1 at 15 percent: collecting 2000 pays 2000 + 300 = 2300.
		PlayerPrefs.SetInt ("bongBarValue1", 1);
		PlayerPrefs.SetInt ("bongPercentageValue1", 15);
		PlayerPrefs.SetString ("earnedvalue", "2000");
		var score = BigInteger.Parse (Saved ("gamescore"));
		Click ("collectFarmClick");
		Assert.Equal ((score + 2300).ToString (), Saved ("gamescore"));
		Assert.True (Shown ("newTutorial17"));
	}
}
