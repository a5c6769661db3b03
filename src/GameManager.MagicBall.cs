/*
 * Handles the reward and magic-ball popups, with PlayerPrefs keys as the state they share.
 * ClaimRewardClick returns to the main menu. It raises tempCustBtn flags from the level flags and
 * shows at most one customize-ad button. MagicBallClick opens the popup while no cooldown is set.
 * It picks the offer text from the magicautoclickonce step counter, showing either a one-time
 * boost or a cash amount worked out from gamescore. magicBallVideoClick advances that counter,
 * shows a rewarded video from the first ready ad provider, and for the AdMob path starts a short
 * or long cooldown timer.
 */
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Object = System.Object;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Restores the main-menu layout by hiding every popup panel and showing mainMenu, weedpacket
	/// and customization, then syncs the customize flags and autoclicker timer below.
	/// </summary>
	public void ClaimRewardClick()
	{
		ClaimGift.SetActive(false);
		mainMenu.SetActive(true);
		weedpacket.SetActive(true);
		customization.SetActive(true);
		Reputation.SetActive(false);
		Territory.SetActive(false);
		Operations.SetActive(false);
		store.SetActive(false);
		autoclickerPopUp.SetActive(false);
		farm.SetActive(false);
		commonPopUp.SetActive(false);
		MagicBallPopUp.SetActive(false);

		// Maps currentlevelN (N = 2..30) to tempCustBtn(N-2); for example currentlevel5 == 1 sets
		// tempCustBtn3. Flags are only ever raised here, never cleared, so a flag set earlier
		// stays 1 even if its level key later reads 0.
		if (PlayerPrefs.GetInt ("currentlevel2") == 1)		{PlayerPrefs.SetInt("tempCustBtn0",1);}
		if (PlayerPrefs.GetInt ("currentlevel3") == 1)		{PlayerPrefs.SetInt("tempCustBtn1",1);}
		if (PlayerPrefs.GetInt ("currentlevel4") == 1)		{PlayerPrefs.SetInt("tempCustBtn2",1);}
		if (PlayerPrefs.GetInt ("currentlevel5") == 1)		{PlayerPrefs.SetInt("tempCustBtn3",1);}
		if (PlayerPrefs.GetInt ("currentlevel6") == 1)		{PlayerPrefs.SetInt("tempCustBtn4",1);}
		if (PlayerPrefs.GetInt ("currentlevel7") == 1)		{PlayerPrefs.SetInt("tempCustBtn5",1);}
		if (PlayerPrefs.GetInt ("currentlevel8") == 1)		{PlayerPrefs.SetInt("tempCustBtn6",1);}
		if (PlayerPrefs.GetInt ("currentlevel9") == 1)		{PlayerPrefs.SetInt("tempCustBtn7",1);}
		if (PlayerPrefs.GetInt ("currentlevel10") == 1)		{PlayerPrefs.SetInt("tempCustBtn8",1);}
		if (PlayerPrefs.GetInt ("currentlevel11") == 1) 	{PlayerPrefs.SetInt("tempCustBtn9",1);}
		if (PlayerPrefs.GetInt ("currentlevel12") == 1) 	{PlayerPrefs.SetInt("tempCustBtn10",1);}
		if (PlayerPrefs.GetInt ("currentlevel13") == 1)		{PlayerPrefs.SetInt("tempCustBtn11",1);}
		if (PlayerPrefs.GetInt ("currentlevel14") == 1)		{PlayerPrefs.SetInt("tempCustBtn12",1);}
		if (PlayerPrefs.GetInt ("currentlevel15") == 1)		{PlayerPrefs.SetInt("tempCustBtn13",1);}
		if (PlayerPrefs.GetInt ("currentlevel16") == 1)		{PlayerPrefs.SetInt("tempCustBtn14",1);}
		if (PlayerPrefs.GetInt ("currentlevel17") == 1)		{PlayerPrefs.SetInt("tempCustBtn15",1);}
		if (PlayerPrefs.GetInt ("currentlevel18") == 1)		{PlayerPrefs.SetInt("tempCustBtn16",1);}
		if (PlayerPrefs.GetInt ("currentlevel19") == 1)		{PlayerPrefs.SetInt("tempCustBtn17",1);}
		if (PlayerPrefs.GetInt ("currentlevel20") == 1)		{PlayerPrefs.SetInt("tempCustBtn18",1);}
		if (PlayerPrefs.GetInt ("currentlevel21") == 1) 	{PlayerPrefs.SetInt("tempCustBtn19",1);}
		if (PlayerPrefs.GetInt ("currentlevel22") == 1) 	{PlayerPrefs.SetInt("tempCustBtn20",1);}
		if (PlayerPrefs.GetInt ("currentlevel23") == 1)		{PlayerPrefs.SetInt("tempCustBtn21",1);}
		if (PlayerPrefs.GetInt ("currentlevel24") == 1)		{PlayerPrefs.SetInt("tempCustBtn22",1);}
		if (PlayerPrefs.GetInt ("currentlevel25") == 1)		{PlayerPrefs.SetInt("tempCustBtn23",1);}
		if (PlayerPrefs.GetInt ("currentlevel26") == 1)		{PlayerPrefs.SetInt("tempCustBtn24",1);}
		if (PlayerPrefs.GetInt ("currentlevel27") == 1)		{PlayerPrefs.SetInt("tempCustBtn25",1);}
		if (PlayerPrefs.GetInt ("currentlevel28") == 1)		{PlayerPrefs.SetInt("tempCustBtn26",1);}
		if (PlayerPrefs.GetInt ("currentlevel29") == 1) 	{PlayerPrefs.SetInt("tempCustBtn27",1);}
		if (PlayerPrefs.GetInt ("currentlevel30") == 1)		{PlayerPrefs.SetInt("tempCustBtn28",1);}

		// Hiding every ad object first means that if customizeShowAdBtn is not 1, or all 29
		// tempCustBtn flags are already 1, no customize-ad object stays visible.
		for (var i = 0; i < customizeShowAdObjects.Length; i++)
		{
			customizeShowAdObjects[i].SetActive(false);
		}

		// The chain picks the lowest k in 0..28 whose tempCustBtnk is still 0 and shows only
		// customizeShowAdObjects[k]. For example, with flags 0..2 set and flag 3 at 0, object 3 is
		// shown. The array must hold at least k+1 entries or indexing throws.
		if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0)
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[0].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[1].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[2].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[3].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[4].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[5].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[6].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[7].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[8].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[9].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[10].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[11].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[12].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[13].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[14].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[15].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[16].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[17].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[18].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[19].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[20].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn21") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[21].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn22") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[22].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn23") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[23].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn24") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[24].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn25") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[25].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn26") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[26].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn27") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[27].SetActive(true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn28") == 0) 
		{
			for (var i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[28].SetActive(true);
		} 

		// The timer object is shown when either autoclicker key is 1, and the 2x timer image is
		// hidden at the same time. The UIWidget alpha is set to 0.99 on the shown timer.
		if(PlayerPrefs.GetInt("autoclicker") == 1 || PlayerPrefs.GetInt("autoclickerauto") == 1){
			autoclickertime.SetActive(true);
			Label2xTimerImage.SetActive(false);
			autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
		}else{
			autoclickertime.SetActive(false);
		}

	}

	/// <summary>
	/// The popup and its label are only set up when both magicballshow and magicballshowadbuffer
	/// are 0 and magicbufferbool is false. The analytics event, store box reset and skip-button
	/// state below run on every click regardless.
	/// </summary>
	public void MagicBallClick()
	{

		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && !magicbufferbool) 
		{
			MagicBallPopUp.SetActive(true);
			store.SetActive(false);

			// magicautoclickonce is a step counter (advanced in magicBallVideoClick) that selects
			// the offer. Values 0..10 each have a branch; any other value leaves magicballLabel
			// with its previous text. Cash offers are gamescore * p / 100 with integer division,
			// so gamescore 1234 at p = 40 gives 49360 / 100 = 493.
			if (PlayerPrefs.GetInt ("magicautoclickonce") == 0 ) {
				
				// At step 0 the autoclicker offer appears only once neither autoclickerlifeonce
				// nor magicautoclickActive is set and systemMemorySize (megabytes in Unity)
				// exceeds 1100. Exactly 1100 skips both first tests and reaches the final else,
				// which shows the same 40% cash offer as the low-memory branch.
				if(PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100) {
					magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
				}else if(SystemInfo.systemMemorySize < 1100)
				{
					// BigInteger.Parse throws FormatException if gamescore is missing (GetString
					// returns an empty string) or not an integer string, so gamescore must hold a
					// plain integer before this runs.
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+ Calculations(tempmynumber13.ToString())+" for Watching!";
				}else 
				{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
				
				// Steps 1 through 6 each offer a one-time boost while that boost's key is 0. Once
				// the key is nonzero they fall back to a 10% cash offer.
				if(PlayerPrefs.GetInt ("magicmoneyterrotries") == 0){
					magicballLabel.text = "Watch An Ad to Gain 25% Increase In\nMoney / Sec For 2 Hours";
				}else{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) 
			{

				if(PlayerPrefs.GetInt ("magicmoneyperclick") == 0){
					magicballLabel.text = "Watch An Ad to Gain 25% Increase In \nMoney / Click From Hire Employees \nFor 2 Hours";
				}else{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) 
			{

				if(PlayerPrefs.GetInt ("magicdoublebalanceAd") == 0){
					magicballLabel.text = "Watch an Ad to Double Your Balance";
				}else{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) 
			{

				if(PlayerPrefs.GetInt ("magicmoneyoperationcapacity") == 0){
					magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nPassive Income Capacity For 2 Hours";
				}else{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) 
			{

				if(PlayerPrefs.GetInt ("magicmoneyoperationhour") == 0){
					magicballLabel.text = "Watch An Ad to Gain 25% Increase in\nPassive Income Per Hour For 2 Hours";
				}else
				{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) 
			{

				if(PlayerPrefs.GetInt ("magicgaingemsAd") == 0){
					magicballLabel.text = "Watch An Ad to Gain 10 Gems";
				}else{
					tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) 
			{
				// Steps 7 to 10 always offer cash, at 30%, 10%, 20% and 40% of gamescore
				// respectively; for gamescore 1000 that is 300, 100, 200 and 400.
				tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) 
			{
				tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 9) 
			{
				tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 10) 
			{
				tempmynumber12=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
				tempmynumber13=BigInteger.Divide(tempmynumber12, BigInteger.Parse("100"));

				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			} 
			// The animation only plays when the popup was opened in this call.
			magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
		}

		// This event is sent on every click, including when cooldowns keep the popup closed.
		Analytics.CustomEvent ("magicball.earth");

		// When the popup opened above, store was just deactivated, so this block only runs when
		// the popup stayed closed and the store was visible. It then shows storeTransperntBox[0]
		// alone and logs a second event.
		if (store.activeSelf) {
			for (var i = 0; i < storeTransperntBox.Length; i++)
			{
				storeTransperntBox[i].gameObject.SetActive(false);
			}
			storeTransperntBox[0].gameObject.SetActive(true);

			Analytics.CustomEvent ("watchanad.earth");
		}


		// When magicAdsLimitAd is 1 the gray skip button replaces the normal one and the count
		// label is left untouched. Otherwise the label shows adlimitcount out of 2, such as "1/2".
		if(PlayerPrefs.GetInt ("magicAdsLimitAd") == 1) 
		{
			skipAdmagicball.SetActive(false);
			skipAdmagicballGray.SetActive(true);
		} else {
			skipAdmagicball.SetActive(true);
			skipAdmagicballGray.SetActive(false);

			skipAdmagicballLabel.text = PlayerPrefs.GetInt("adlimitcount")+"/2";
		}

	}


	/// <summary>
	/// Only hides the popup; no counters, timers or flags change, so the same offer appears on the
	/// next MagicBallClick.
	/// </summary>
	public void MagicBallVideoClose() {
		MagicBallPopUp.SetActive(false);
	}

	/// <summary>
	/// Runs only while magicballshow is 0; unlike MagicBallClick it does not test
	/// magicballshowadbuffer or magicbufferbool.
	/// </summary>
	public void magicBallVideoClick()
	{

		if (PlayerPrefs.GetInt ("magicballshow") == 0) 
		{
			MagicBallPopUp.SetActive(false);
			// The popup is hidden and commonMagicboolnotsuccsee is called before any counter moves
			// or any ad provider is tried.
			commonMagicboolnotsuccsee();

			// The step counter advances before any ad is shown, so it moves even when no provider
			// is ready and noAdPopUp appears; the next MagicBallClick then shows the following
			// offer.
			PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);

			// Both branches add 1 to magicautoclick, so autoclickerlifeonce does not change the
			// result here.
			if(PlayerPrefs.GetInt ("autoclickerlifeonce") == 0){
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}else{
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}


			// Providers are tried in a fixed order: AdMob rewarded ad, then the Unity Ads
			// "magicball" placement, then IronSource rewarded video. Only the first ready one is
			// shown.
			if(AdMob.isRewardBasedAdReady ())
			{

				AdMob.showRewardBasedAd ();

				// magicautoclick counts videos across calls. Starting from 0, the 11th increment
				// reaches 11 and takes the long cooldown: magicballshow = 1 blocks both click
				// handlers and both counters reset to 0, restarting the offer cycle. Below 11 only
				// the buffer flag is set, which blocks MagicBallClick but not this method.
				if(PlayerPrefs.GetInt ("magicautoclick") >= 11){
					CountDownTimer3.instance.counterValue = 300;
					CountDownTimer3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("magicballshow", 1);
					PlayerPrefs.SetInt ("magicautoclick", 0);
					PlayerPrefs.SetInt ("magicautoclickonce", 0);

					// The start time is saved as the string form of DateTime.ToBinary so it can be
					// turned back into a DateTime with DateTime.FromBinary. The 300-second length
					// is saved alongside it in watchadtimer.
					PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("watchadtimer",300);

				}else{

					// The short cooldown uses CountDownTimer1 and its own prefs keys, so it runs
					// apart from the long cooldown on CountDownTimer3.
					CountDownTimer1.instance.counterValue = 300;
					CountDownTimer1.instance.activatetimer = true;
					PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("watchadtimerbuffer", 300);
					PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
				}

				// magicballvideobool is set for the AdMob and IronSource paths but not for Unity
				// Ads.
				magicballvideobool = true;

			}else if(Advertisement.IsReady("magicball")) 
			{

				// For Unity Ads the outcome goes to HandleShowResult through resultCallback; no
				// timer or cooldown flag is set in this branch.
				ShowOptions options = new ShowOptions ();
				options.resultCallback = HandleShowResult;
				Advertisement.Show ("magicball",options);

			} else if(IronSource.Agent.isRewardedVideoAvailable())
			{
				// The IronSource path shows the rewarded video under that placement string and
				// sets magicballvideobool. As with Unity Ads, no timer or cooldown flag is set
				// here.
				IronSource.Agent.showRewardedVideo("fbiearth");
				magicballvideobool = true;
			} else {
				// Reached when none of the three providers is ready; the counters incremented
				// above are not rolled back.
				noAdPopUp.SetActive(true);
			}
			// Same store box reset as in MagicBallClick, so storeTransperntBox[0] is the only box
			// left visible while the store is open.
			if (store.activeSelf) {
				for (var i = 0; i < storeTransperntBox.Length; i++)
				{
					storeTransperntBox[i].gameObject.SetActive(false);
				}
				storeTransperntBox[0].gameObject.SetActive(true);
			}
		}
	}
	
}
