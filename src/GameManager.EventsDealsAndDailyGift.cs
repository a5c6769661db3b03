using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Opens the random event popup. It picks one of the thirty events of the parallel event
	/// arrays, fills the title, description, both choices and their effect labels from them, and
	/// shows the popup on its normal view. The purchase counter is reset and a new threshold of 16
	/// to 20 purchases is drawn, the same range Start seeds the first one with, so the next event
	/// needs that many more counted purchases.
	/// </summary>
	void commonEvent()
	{
		PlayerPrefs.SetInt ("eventCount", 0);
		PlayerPrefs.SetInt ("EventToPopUp", UnityEngine.Random.Range (16, 21));

		eventrandomvalue = UnityEngine.Random.Range (0, eventTitle.Length);
		eventTitleLabel.text = eventTitle [eventrandomvalue];
		eventDescriptionLabel.text = eventDescription [eventrandomvalue];
		eventChoiceoneLabel.text = eventChoiceone [eventrandomvalue];
		eventChoiceOneEffectLabel.text = eventChoiceOneEffect [eventrandomvalue];
		eventChoiceOneTwoEffectLabel.text = eventChoiceOneTwoEffect [eventrandomvalue];
		eventChoiceTwoLabel.text = eventChoiceTwo [eventrandomvalue];
		eventChoiceTwoEffectLabel.text = eventChoiceTwoEffect [eventrandomvalue];
		eventChoiceTwoTwoEffectLabel.text = eventChoiceTwoTwoEffect [eventrandomvalue];

		ranEventNormal.SetActive (true);
		ranEventOneMoment.SetActive (false);
		eventPopUp.SetActive (true);
	}

	/// <summary>
	/// Runs once from Start. An event that was due when the game was closed opens now, under the
	/// same conditions the purchase handlers use before they call commonEvent.
	/// </summary>
	void commonCheckEvent()
	{
		if (PlayerPrefs.GetInt ("gamelevel") >= PlayerPrefs.GetInt ("eventtoshowafter") && PlayerPrefs.GetInt ("eventCount") >= PlayerPrefs.GetInt ("EventToPopUp")) {
			commonEvent ();
		}
	}

	/// <summary>
	/// The random event's first choice: applies its main and its second effect, read from the
	/// effect arrays at the index commonEvent picked, and closes the popup.
	/// </summary>
	public void eventChoiceOneClick()
	{
		eventEffect (eventChoiceOneEffect [eventrandomvalue]);
		eventEffect (eventChoiceOneTwoEffect [eventrandomvalue]);
		eventPopUp.SetActive (false);
	}

	/// <summary>
	/// The random event's second choice, as eventChoiceOneClick.
	/// </summary>
	public void eventChoiceTwoClick()
	{
		eventEffect (eventChoiceTwoEffect [eventrandomvalue]);
		eventEffect (eventChoiceTwoTwoEffect [eventrandomvalue]);
		eventPopUp.SetActive (false);
	}

	/// <summary>
	/// Applies one effect text of the event arrays. "N/A" and "" carry no percent and do nothing.
	/// "percent total earnings" changes gamescore by that percent at once, as the magic ball's 10%
	/// of the balance does (the share truncates: -5% of 7 is 0). "percent money/click\nfor N
	/// seconds" sets the percent that updateExtra adds to each tap, "percent money/sec\nfor N
	/// seconds" the one FuntimerExtra adds to the income per second; each ends after its seconds.
	/// </summary>
	void eventEffect(string effect)
	{
		if (!effect.Contains ("%")) {
			return;
		}
		int percent = int.Parse (effect.Substring (0, effect.IndexOf ("%")));
		if (effect.Contains ("total earnings")) {
			tempmynumbertempevent1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse (percent.ToString ()));
			tempmynumbertempevent2 = BigInteger.Divide (tempmynumbertempevent1, BigInteger.Parse ("100"));
			totaltempindicategamescoreevent = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumbertempevent2;
			PlayerPrefs.SetString ("gamescore", totaltempindicategamescoreevent.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			return;
		}
		int seconds = int.Parse (effect.Substring (effect.IndexOf ("for ") + 4).Replace (" seconds", ""));
		if (effect.Contains ("money/click")) {
			PlayerPrefs.SetString ("eventmoneyperclick", percent.ToString ());
			PlayerPrefs.SetInt ("eventmoneyperclickactive", 1);
			updateExtra ();
			commonlabelterrotriesvalues ();
			// A later event's effect of the same kind runs its own seconds.
			CancelInvoke ("eventPerClickEnd");
			Invoke ("eventPerClickEnd", seconds);
		} else if (effect.Contains ("money/sec")) {
			PlayerPrefs.SetString ("eventmoneyterrotries", percent.ToString ());
			PlayerPrefs.SetInt ("eventmoneyterrotriesactive", 1);
			FuntimerExtra ();
			commonlabelterritoryvalues ();
			CancelInvoke ("eventPerSecEnd");
			Invoke ("eventPerSecEnd", seconds);
		}
	}

	/// <summary>
	/// Ends an event's money/click effect: taps pay as before it.
	/// </summary>
	void eventPerClickEnd()
	{
		PlayerPrefs.SetInt ("eventmoneyperclickactive", 0);
		updateExtra ();
		commonlabelterrotriesvalues ();
	}

	/// <summary>
	/// Ends an event's money/sec effect: the income per second is as before it.
	/// </summary>
	void eventPerSecEnd()
	{
		PlayerPrefs.SetInt ("eventmoneyterrotriesactive", 0);
		FuntimerExtra ();
		commonlabelterritoryvalues ();
	}

	/// <summary>
	/// Shows on the earth the prop of every level the player has unlocked and hides the rest.
	/// Index i belongs to level i + 2, as with claimGiftsProps and tempCustBtn: levels are unlocked
	/// through "currentlevelN" by a level-up or by the customize ad, and cleared by a reset.
	/// </summary>
	void earthPropsActivate()
	{
		for (int i = 0; i < activateobjects.Length; i++) {
			activateobjects [i].SetActive (PlayerPrefs.GetInt ("currentlevel" + (i + 2)) == 1);
		}
	}

	/// <summary>
	/// Opens the level-up gift popup over the main screen. The callers then pick the gift prop and
	/// label of the new level; ClaimRewardClick closes the popup and brings back what is hidden
	/// here.
	/// </summary>
	void commonClaimReward()
	{
		mainMenu.SetActive (false);
		weedpacket.SetActive (false);
		autoclickertime.SetActive (false);
		ClaimGift.SetActive (true);
	}

	/// <summary>
	/// Shows the background colour selected by BGChangeCount and hides the others.
	/// </summary>
	void changeBGcolors()
	{
		for (int i = 0; i < BGColorBgs.Length; i++) {
			BGColorBgs [i].SetActive (i == BGChangeCount);
		}
	}

	/// <summary>
	/// Writes into the special deal popup the cash each deal pays at the current balance. The
	/// letter in a label's name gives the boost of its offer: E the extra boost, C the crazy boost,
	/// S the super crazy boost. Amounts and balance bands are the ones the purchase handlers add.
	/// </summary>
	void specialDealCommon()
	{
		BigInteger score = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
		string extra, crazy, superCrazy;
		if (score <= BigInteger.Parse ("20000000000")) {
			extra = "6000000";
			crazy = "1000000000";
			superCrazy = "10000000000";
		} else if (score <= BigInteger.Parse ("20000000000000000")) {
			extra = "600000000000";
			crazy = "1000000000000000";
			superCrazy = "10000000000000000";
		} else if (score <= BigInteger.Parse ("20000000000000000000000")) {
			extra = "600000000000000000";
			crazy = "100000000000000000000";
			superCrazy = "1000000000000000000000000";
		} else if (score <= BigInteger.Parse ("20000000000000000000000000000")) {
			extra = "600000000000000000000000";
			crazy = "100000000000000000000000000";
			superCrazy = "1000000000000000000000000000";
		} else {
			extra = "600000000000000000000000000000";
			crazy = "100000000000000000000000000000000";
			superCrazy = "1000000000000000000000000000000000";
		}

		specialDeal1EDeal1Label.text = "$ " + Calculations (extra);
		specialDeal2EDeal1Label.text = "$ " + Calculations (extra);
		specialDeal1CDeal2Label.text = "$ " + Calculations (crazy);
		specialDeal2CDeal2Label.text = "$ " + Calculations (crazy);
		specialDeal3CDeal2Label.text = "$ " + Calculations (crazy);
		specialDeal7CDeal2Label.text = "$ " + Calculations (crazy);
		specialDeal10CDeal1Label.text = "$ " + Calculations (crazy);
		specialDeal5SDeal2Label.text = "$ " + Calculations (superCrazy);
		specialDeal8SDeal2Label.text = "$ " + Calculations (superCrazy);
	}

	/// <summary>
	/// The special deal popup's close button. "specialdealoffercloseonce" records the regular deal
	/// the player last closed: it steps on by one, up to 3, so the next launch offers the next deal.
	/// </summary>
	public void specialDealPopupClose()
	{
		if (PlayerPrefs.GetInt ("specialdealoffercloseonce") < 3) {
			PlayerPrefs.SetInt ("specialdealoffercloseonce", PlayerPrefs.GetInt ("specialdealoffercloseonce") + 1);
		}
		specialDealPopup.SetActive (false);
	}

	/// <summary>
	/// Opens the daily gift popup. The reward animation is rewound, as missionsClick does for the
	/// mission reward, so it plays from its first frame when the gift is opened.
	/// </summary>
	public void DailyGiftStartClick()
	{
		DailyGiftPopUp.SetActive (true);
		dailyGiftPlayReward.ResetToBeginning ();
	}

	/// <summary>
	/// Claims the daily gift: +25% per tap and +25% per second for 2 hours, granted as magic ball
	/// steps 2 and 3 grant theirs. CountDownTimer19 and CountDownTimer20 run the 7200 s on their
	/// saved stamps and take the 25s off again; "dailygiftrewardAd" keeps the popup shut on launch.
	/// </summary>
	public void dailyGiftClaimBtnClick()
	{
		PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") + 25);
		PlayerPrefs.SetInt ("persecond", PlayerPrefs.GetInt ("persecond") + 25);
		PlayerPrefs.SetInt ("dailygiftmoneyperclicktwohours", 1);
		PlayerPrefs.SetInt ("dailygiftmoneyterrotriestwohours", 1);
		updateExtra ();
		FuntimerExtra ();
		CountDownTimer19.instance.counterValue = 7200;
		CountDownTimer19.instance.activatetimer = true;
		CountDownTimer20.instance.counterValue = 7200;
		CountDownTimer20.instance.activatetimer = true;
		commonlabelterrotriesvalues ();
		commonlabelterritoryvalues ();
		PlayerPrefs.SetString ("sysStringdailygiftmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());
		PlayerPrefs.SetInt ("dailygiftperclicktwohoursmoney", 7200);
		PlayerPrefs.SetString ("sysStringdailygiftmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());
		PlayerPrefs.SetInt ("dailygiftterrotriestwohoursmoney", 7200);
		PlayerPrefs.SetInt ("dailygiftrewardAd", 1);
		DailyGiftPopUp.SetActive (false);
	}
}
