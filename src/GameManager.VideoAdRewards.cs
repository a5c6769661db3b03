/*
 * Pays out the reward for a finished rewarded video. Which reward is paid depends on which of five
 * flags is true when commonMagicboolsuccsee runs: magicballvideobool, Customizevideobool,
 * magicBallVideoFarmbool, magicBallVideofbiearthReducedbool and magicBallVideofbiearthDoublebool.
 * Each flag's block is a separate if, not an else-if, so every flag that is true is served in that
 * order within one call. Balances such as gamescore, gemsscore and earnedvalue are kept in
 * PlayerPrefs as decimal text. They are parsed to BigInteger, changed, written back, and then read
 * again to refresh the labels. Each block ends by setting adBufferTimer to 0 and clearing its own
 * flag, so calling again without a new ad pays nothing more.
 */
using UnityEngine;
using TMPro;
using System.Numerics;
using UnityEngine.Purchasing;
using System;
using UnityEngine.UI;

using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour
{

	#region commonVideoAdRewards
	#region magicball
	/// <summary>
	/// Runs after a rewarded video ends and returns nothing. Within a block, some inputs pay
	/// nothing, yet the block still clears its flag and adBufferTimer, so the ad counts as used.
	/// Examples are an out-of-range magicautoclickonce, an fbiCardvalue with no branch, or every
	/// customize button already used.
	/// </summary>
	public void commonMagicboolsuccsee()
	{
		// Magic ball reward. The PlayerPrefs int magicautoclickonce picks one of eleven offers,
		// numbered 1 to 11. Offers 1 to 7 grant a special effect on first use and a cash payout
		// after that. Offers 8 to 11 always pay cash.
		if (magicballvideobool == true)
		{
			// completing mission13
			if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <=0)
			{
				// The mission task is granted once, because completed36 is set to 1 below and the
				// completed36 == 0 test then fails on later ads. It also needs completedmission12
				// at 1 and missionNexttimerbuffer at 0 or below.
				PlayerPrefs.SetInt("completedmission13task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission13task1;
				// StartCoroutine returns at once, so closing the popup is left to
				// missionPopupClose, and the offer below is still applied in this same call.
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed36", 1);
			}
			// Offer 1: auto clicker. It is activated only when autoclickerlifeonce and
			// magicautoclickActive are both 0 and the device has more than 1100 MB of memory.
			// Every other case pays 40% of gamescore instead.
			if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
			{
				// SystemInfo.systemMemorySize is in megabytes. A value of exactly 1100 fails both
				// this test and the < 1100 test below, so it lands in the final else, which pays
				// the same 40%.
				if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100)
				{
					autoclickerPopUpAuto.SetActive(true);
					// Setting magicautoclickActive to 1 is what sends the next offer-1 ad to the
					// cash payout instead of activating the clicker again.
					PlayerPrefs.SetInt("magicautoclickActive", 1);
					// CountDownTimer5 and the autoactivateclicker key are both given 86400, so the
					// running timer and the saved count start from the same value.
					CountDownTimer5.instance.counterValue = 86400;
					CountDownTimer5.instance.activatetimer = true;

					// The start moment is stored as DateTime.ToBinary text, which
					// DateTime.FromBinary turns back into the same DateTime.
					PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("autoactivateclicker", 86400);
					PlayerPrefs.SetInt("magicautoclick30Sec", 1);
				}
				else if (SystemInfo.systemMemorySize < 1100)
				{
					// 40% payout: multiply by 40, then integer-divide by 100, which drops the
					// fraction. Example: gamescore 12345 gives 493800, then 4938, and a new score
					// of 17283. BigInteger.Parse throws if gamescore does not hold integer text.
					// tempmynumber16 to 18 are not declared in this method, so after the call they
					// still hold the product, the gain and the new score.
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					// The popup shows only the gain (4938 in the example), not the new total. The
					// gain always goes through Calculations, whatever its length.
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
				else
				{
					// Same 40% payout as the low-memory branch, reached when the clicker is
					// already active or was already used, or when memory is exactly 1100.
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
			{
				// Offer 2: the first time, when magicmoneyterrotries is 0, it raises persecond and
				// starts two timers. Every later ad on this offer pays 10% of gamescore.
				if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
				{
					// Adds a flat 25 to persecond. It is written before FuntimerExtra and
					// commonlabelterritoryvalues run, so any read of persecond during those calls
					// already sees the raised value.
					PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 25);
					// The flag goes from 0 to 1 and is not cleared here, which makes the +25 a
					// one-time grant from this path.
					PlayerPrefs.SetInt("magicmoneyterrotries", 1);

					PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
					FuntimerExtra();

					// Two timers start together: CountDownTimer6 with 86400 and CountDownTimer8
					// with 7200. The same numbers are saved below under the matching keys, with
					// 7200 going to the twohours keys.
					CountDownTimer6.instance.counterValue = 86400;
					CountDownTimer6.instance.activatetimer = true;

					CountDownTimer8.instance.counterValue = 7200;
					CountDownTimer8.instance.activatetimer = true;

					commonlabelterritoryvalues();

					watchAdpopupperSec.SetActive(true);
					// Each timer gets a saved start time and a saved count in PlayerPrefs, so the
					// stored values match what the timers were just given.
					PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
					PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);

				}
				else
				{
					// 10% payout. Example: gamescore 999 gives 9990, then 99 after truncation, so
					// the new score is 1098. A gamescore below 10 gains 0, and the popup then
					// reports 0.
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}

			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
			{
				// Offer 3 has the same shape as offer 2, but it raises perclick by 25, calls
				// updateExtra, and starts CountDownTimer7 and CountDownTimer9.
				if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
				{
					PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 25);
					PlayerPrefs.SetInt("magicmoneyperclick", 1);

					PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
					updateExtra();

					CountDownTimer7.instance.counterValue = 86400;
					CountDownTimer7.instance.activatetimer = true;

					CountDownTimer9.instance.counterValue = 7200;
					CountDownTimer9.instance.activatetimer = true;

					commonlabelterrotriesvalues();
					PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
					// watchAdpopupperClick is this offer's own popup; the cash payouts use the
					// shared watchAdpopup and watchAdpopupLabel instead.
					watchAdpopupperClick.SetActive(true);
					PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicperclickmoney", 86400);

					PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
				}
				else
				{
					// Repeat use of offer 3 pays the same 10% as offer 2.
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
			{
				// Offer 4: first use doubles gamescore, so 2500 becomes 5000. Once
				// magicdoublebalanceAd is 1, the offer pays 10% instead.
				if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
				{
					System.Numerics.BigInteger tempdoublebalance = System.Numerics.BigInteger.Parse("2") * System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					PlayerPrefs.SetString("gamescore", tempdoublebalance.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The flag and CountDownTimer10 are set only after the doubled score is saved.
					// If Parse throws above, the method stops there and the offer stays unused.
					PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
					CountDownTimer10.instance.counterValue = 86400;
					CountDownTimer10.instance.activatetimer = true;
					// The double-balance popup gets no amount text from this method.
					watchAdpopupdoubleBalance.SetActive(true);
					PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicdoublebalance", 86400);
				}
				else
				{
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
			{
				// Offer 5: first use changes no balance. It sets the two flags, starts
				// CountDownTimer13 and CountDownTimer15, refreshes the operation labels, and saves
				// the timer keys. Repeat use pays 10%.
				if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
				{
					PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);

					PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);


					CountDownTimer13.instance.counterValue = 86400;
					CountDownTimer13.instance.activatetimer = true;


					CountDownTimer15.instance.counterValue = 7200;
					CountDownTimer15.instance.activatetimer = true;


					commonlabeloperationvalues();


					watchAdpopupOperationCapacity.SetActive(true);
					// The two start times come from separate DateTime.Now calls, so they can
					// differ slightly.
					PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);

					PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);

				}
				else
				{
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
			{
				// Offer 6 mirrors offer 5, with its own flag keys and with CountDownTimer14 and
				// CountDownTimer16. It calls the same commonlabeloperationvalues.
				if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
				{
					PlayerPrefs.SetInt("magicmoneyoperationhour", 1);

					PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);

					CountDownTimer14.instance.counterValue = 86400;
					CountDownTimer14.instance.activatetimer = true;

					CountDownTimer16.instance.counterValue = 7200;
					CountDownTimer16.instance.activatetimer = true;

					commonlabeloperationvalues();

					watchAdpopupOperationHour.SetActive(true);
					PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicoperationhourmoney", 86400);

					PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);

				}
				else
				{
					// Repeat use of offer 6 also pays 10% of gamescore.
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
			{

				// Offer 7: first use adds 10 to gemsscore, so 7 becomes 17. Unlike gamescore, the
				// gem label always goes through Calculations, whatever the length.
				if (PlayerPrefs.GetInt("magicgaingemsAd") == 0)
				{
					System.Numerics.BigInteger tempadgain = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
					PlayerPrefs.SetString("gemsscore", tempadgain.ToString());
					gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
					// magicgaingemsAd set to 1 turns later offer-7 ads into the 10% cash payout.
					PlayerPrefs.SetInt("magicgaingemsAd", 1);
					CountDownTimer17.instance.counterValue = 86400;
					CountDownTimer17.instance.activatetimer = true;
					watchAdpopupGainGems.SetActive(true);
					PlayerPrefs.SetString("sysStringmagicgaingems", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("magicgaingems", 86400);

				}
				else
				{
					tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
					tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
					tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
					PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					watchAdpopup.SetActive(true);
					watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
				}

			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
			{
				// Offers 8 to 11 have no first-use grant. They pay 30%, 10%, 20% and 40% of
				// gamescore respectively. Example for 30%: 1000 gains 300 and becomes 1300.
				tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("30"));
				tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
				tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				watchAdpopup.SetActive(true);
				watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
			{
				// 10%: 1000 gains 100.
				tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
				tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
				tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				watchAdpopup.SetActive(true);
				watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
			{
				// 20%: 1000 gains 200, and a score of 4 gains 0 because 80 / 100 truncates.
				tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
				tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
				tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				watchAdpopup.SetActive(true);
				watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
			}
			else if (PlayerPrefs.GetInt("magicautoclickonce") == 11)
			{
				// 40%, the same rate as the fallback of offer 1: 1000 gains 400.
				tempmynumber16 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
				tempmynumber17 = System.Numerics.BigInteger.Divide(tempmynumber16, System.Numerics.BigInteger.Parse("100"));
				tempmynumber18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				watchAdpopup.SetActive(true);
				watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
			}
			// Both resets run whatever offer was chosen, including values of magicautoclickonce
			// outside 1 to 11 that matched no branch.
			adBufferTimer = 0;
			magicballvideobool = false;
		}
		#endregion

		#region Customizegame
		// Customize reward: the else-if chain unlocks only the first level whose tempCustBtn flag
		// is still 0. tempCustBtnN maps to currentlevel(N+2), so tempCustBtn0 unlocks
		// currentlevel2 and tempCustBtn28 unlocks currentlevel30. The chain's order is therefore
		// the unlock order.
		if (Customizevideobool == true)
		{
			// Every branch repeats the same steps for its own index. It clears customizeShowAdBtn
			// and sets its level to 1. It restarts CountDownTimer4 at 1800 and saves 1800 under
			// customizewatchadtimer. It marks the button used and stamps
			// sysStringcustomizewatchad.
			if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel2", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				// Setting tempCustBtn0 to 1 is what makes the next customize ad move on to
				// tempCustBtn1.
				PlayerPrefs.SetInt("tempCustBtn0", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				// Every branch overwrites the same customizewatchadtimer and
				// sysStringcustomizewatchad keys, so only the latest unlock's start time is kept.
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel3", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn1", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel4", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn2", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel5", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn3", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel6", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn4", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel7", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn5", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel8", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn6", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel9", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn7", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel10", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn8", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel11", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn9", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel12", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn10", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel13", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn11", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel14", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn12", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel15", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn13", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel16", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn14", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel17", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn15", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel18", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn16", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel19", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn17", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel20", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn18", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel21", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn19", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel22", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn20", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel23", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn21", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel24", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn22", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel25", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn23", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel26", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn24", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel27", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn25", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel28", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn26", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel29", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn27", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel30", 1);
				CountDownTimer4.instance.counterValue = 1800;
				CountDownTimer4.instance.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn28", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}

			// Runs after the chain whether or not a level was unlocked. If tempCustBtn0 to
			// tempCustBtn28 are all already 1, nothing is unlocked, but the show-ad objects are
			// still hidden and the popup still opens. An empty array simply skips the loop.
			for (int ii = 0; ii < customizeShowAdObjects.Length; ii++)
			{
				customizeShowAdObjects[ii].SetActive(false);
			}
			customizePopup.SetActive(true);

			// earthPropsActivate is called only after the new level flag has been written to
			// PlayerPrefs.
			earthPropsActivate();
			adBufferTimer = 0;
			Customizevideobool = false;
		}
		#endregion

		#region FarmReward
		// Farm reward: pays earnedvalue twice plus a percentage bonus, advances levelindicate,
		// checks eight earnings mission tasks, then resets the farm counters.
		if (magicBallVideoFarmbool == true)
		{
			// The farm object is hidden first, but every later step still reads earnedvalue, which
			// is cleared only at the end of the block.
			farm.SetActive(false);
			// The bonus is cleared first and recomputed only while bongBarValue1 is above zero.
			// Integer division drops the fraction, so 999 at 15% gives 149.
			collectFarmmynumber3 = BigInteger.Zero;
			if (PlayerPrefs.GetInt("bongBarValue1") > 0)
			{
				// The percentage from bongPercentageValue1 applies to earnedvalue, not to
				// gamescore. The int is turned into text and parsed back to BigInteger.
				BigInteger temppercentage1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1") + ""));
				collectFarmmynumber3 = System.Numerics.BigInteger.Divide(temppercentage1, System.Numerics.BigInteger.Parse("100"));
			}
			// earnedvalue is added twice, which doubles the collection, and the bonus is added
			// once. Example: gamescore 1000, earnedvalue 200 and percentage 15 with bongBarValue1
			// above 0 give a bonus of 30 and a total of 1000 + 200 + 30 + 200 = 1430.
			System.Numerics.BigInteger tempearthcollectvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
			PlayerPrefs.SetString("gamescore", (tempearthcollectvalue).ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// levelindicate grows by twice the smaller of earnedvalue and totalcapacity, without
			// the bonus. Example: capacity 150 with earned 200 adds 300; earned 100 adds 200.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
			{
				tempindicateearth = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
				PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
			}
			else
			{
				tempindicateearth = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
			}

			// Each check needs four things: earnedvalue at or above its threshold, the previous
			// mission's completedmission flag at 1, its own completed flag still 0, and
			// missionNexttimerbuffer at 0 or below. Setting that completed flag makes the task
			// fire once. Thresholds are tested against the raw earnedvalue, not the doubled
			// payout.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("50000") && PlayerPrefs.GetInt("completed16") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <=0)
			{
				PlayerPrefs.SetInt("completedmission6task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission6task2;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed16", 1);
			}

			// The checks are separate ifs, so one large collection can complete several tasks in
			// one call. Each one opens the same missionPopup and starts its own close coroutine,
			// and the label keeps the text set last.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission14task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission14task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed39", 1);
			}
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission18task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission18task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed51", 1);
			}
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("1000000000000000000") && PlayerPrefs.GetInt("completed63") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission22task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission22task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed63", 1);
			}
			// Thresholds are parsed from text as BigInteger because this one and the three after
			// it are larger than long's maximum of 9223372036854775807.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("completed77") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission26task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission26task3;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed77", 1);
			}
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission27task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission27task2;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed79", 1);
			}
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("500000000000000000000000") && PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission30task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission30task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed87", 1);
			}
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000") && PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission33task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission33task3;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed98", 1);
			}
			// commonlabeloperationvalues runs after gamescore and levelindicate are saved but
			// before earnedvalue is cleared.
			commonlabeloperationvalues();
			watchAdpopup.SetActive(true);
			// The popup amount is rebuilt from the same parts, earnedvalue + bonus + earnedvalue:
			// 200 + 30 + 200 = 430 in the example, the exact amount added to gamescore.
			BigInteger farmEarned = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
			watchAdpopupLabel.text = "you earned $ " + Calculations(farmEarned.ToString());
			// These resets must follow every read of earnedvalue above; if they ran earlier, the
			// payout and the mission checks would all use 0. The farm counter, farmtime and
			// earnedvalue go to zero, and sysString gets a new start time.
			CountDownTimer.instance.counterValue = 0;
			PlayerPrefs.SetInt("farmtime", 0);
			PlayerPrefs.SetString("earnedvalue", "0");
			PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
			adBufferTimer = 0;
			magicBallVideoFarmbool = false;
		}

		#endregion

		#region fbiearthReduced
		// Reduced-penalty path. For card values 1, 4 and 5 it reveals the card, enables both
		// buttons, and prices the penalty at 35%, 10% or 20% of both gamescore and territorytotal.
		// Any other fbiCardvalue goes straight to showing the panel.
		if (magicBallVideofbiearthReducedbool == true)
		{
			if (fbiCardvalue == 1)
			{
				// The card's slot is its value minus one, so value 1 uses slot 0, and slot 5 gets
				// the same sprite in every branch.
				fbicards[0].spriteName = 1.ToString();
				fbicards[5].spriteName = 1.ToString();
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				// The penalty is only shown here; gamescore and territorytotal are not written.
				// Example: gamescore 2000 gives 700 credits, and territorytotal 300 gives 105 per
				// second. territorytotal is parsed as integer text.
				System.Numerics.BigInteger tmp376 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("35"));
				System.Numerics.BigInteger tmp377 = System.Numerics.BigInteger.Divide(tmp376, System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger tmp378 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("35"));
				System.Numerics.BigInteger tmp379 = System.Numerics.BigInteger.Divide(tmp378, System.Numerics.BigInteger.Parse("100"));
				redLabel.text = ("[FFFF00]PAY PENALTY[-] \n\n" + "CREDITS -" + Calculations(tmp377.ToString()) + "\n\n" + "MONEY /SEC -" + Calculations(tmp379.ToString()));
				// The wildcard price shown differs per card: 5 for value 1, 2 for value 4 and 3
				// for value 5. wildcardLabel shows the current wildcards count.
				greenLabel.text = "Pay 5 Wildcard";
				wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
				// Each branch writes its own trackfbi key (trackfbi1, trackfbi4 or trackfbi5),
				// which records which card was shown.
				PlayerPrefs.SetInt("trackfbi1", 1);
			}
			if (fbiCardvalue == 4)
			{
				fbicards[3].spriteName = 4.ToString();
				fbicards[5].spriteName = 4.ToString();
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				System.Numerics.BigInteger tmp386 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
				System.Numerics.BigInteger tmp387 = System.Numerics.BigInteger.Divide(tmp386, System.Numerics.BigInteger.Parse("100"));
				// At 10%, territorytotal 300 gives 30 per second.
				System.Numerics.BigInteger tmp388 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("10"));
				System.Numerics.BigInteger tmp389 = System.Numerics.BigInteger.Divide(tmp388, System.Numerics.BigInteger.Parse("100"));
				redLabel.text = ("[FFFF00]PAY PENALTY[-] \n\n" + "CREDITS -" + Calculations(tmp387.ToString()) + "\n\n" + "MONEY /SEC -" + Calculations(tmp389.ToString()));
				greenLabel.text = "Pay 2 Wildcard";
				wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
				PlayerPrefs.SetInt("trackfbi4", 1);
			}
			if (fbiCardvalue == 5)
			{
				fbicards[4].spriteName = 5.ToString();
				fbicards[5].spriteName = 5.ToString();
				fbiRedBtn.SetActive(true);
				fbiGreenBtn.SetActive(true);
				System.Numerics.BigInteger tmp396 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
				System.Numerics.BigInteger tmp397 = System.Numerics.BigInteger.Divide(tmp396, System.Numerics.BigInteger.Parse("100"));
				// At 20%, territorytotal 300 gives 60 per second.
				System.Numerics.BigInteger tmp398 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("20"));
				System.Numerics.BigInteger tmp399 = System.Numerics.BigInteger.Divide(tmp398, System.Numerics.BigInteger.Parse("100"));
				redLabel.text = ("[FFFF00]PAY PENALTY[-] \n\n" + "CREDITS -" + Calculations(tmp397.ToString()) + "\n\n" + "MONEY /SEC -" + Calculations(tmp399.ToString()));
				greenLabel.text = "Pay 3 Wildcard";
				wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
				PlayerPrefs.SetInt("trackfbi5", 1);
			}
			WatchAdRewardfbiReduced.SetActive(true);
			// The panel's own flag fbiearthReducedbool is set to true while the ad flag below is
			// cleared.
			fbiearthReducedbool = true;
			adBufferTimer = 0;
			magicBallVideofbiearthReducedbool = false;
		}

		#endregion

		#region fbiearthDouble
		// Bonus path, used only for card value 2. The red button is hidden, and the offer is a 50%
		// bonus on gamescore and territorytotal. Example: gamescore 2000 gives 1000 credits, and
		// territorytotal 300 gives 150 per second.
		if (magicBallVideofbiearthDoublebool == true)
		{
			if (fbiCardvalue == 2)
			{
				fbicards[1].spriteName = 2.ToString();
				fbicards[5].spriteName = 2.ToString();
				fbiRedBtn.SetActive(false);
				fbiGreenBtn.SetActive(true);
				System.Numerics.BigInteger tmp294 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("50"));
				System.Numerics.BigInteger tmp295 = System.Numerics.BigInteger.Divide(tmp294, System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger tmp296 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(territorytotal), System.Numerics.BigInteger.Parse("50"));
				System.Numerics.BigInteger tmp297 = System.Numerics.BigInteger.Divide(tmp296, System.Numerics.BigInteger.Parse("100"));
				// redLabel shows only the credits half. greenLabel and fbiclaimRewardlabel get
				// identical text with both halves, and nothing is added to any balance here.
				redLabel.text = "Pay Penalty  " + Calculations(tmp295.ToString());
				greenLabel.text = ("[FFFF00]CLAIM 50% BONUS[-] \n\n" + "CREDITS +" + Calculations(tmp295.ToString()) + "\n\n" + "MONEY /SEC +" + Calculations(tmp297.ToString()));
				fbiclaimRewardlabel.text = ("[FFFF00]CLAIM 50% BONUS[-] \n\n" + "CREDITS +" + Calculations(tmp295.ToString()) + "\n\n" + "MONEY /SEC +" + Calculations(tmp297.ToString()));
				wildcardLabel.text = ("X " + PlayerPrefs.GetInt("wildcards"));
				PlayerPrefs.SetInt("trackfbi2", 1);
			}
			// As in the reduced path, other card values still show WatchAdRewardfbiDouble and set
			// fbiearthDoublebool to true.
			WatchAdRewardfbiDouble.SetActive(true);
			fbiearthDoublebool = true;
			adBufferTimer = 0;
			magicBallVideofbiearthDoublebool = false;
		}


		#endregion

	}

	#endregion
}
