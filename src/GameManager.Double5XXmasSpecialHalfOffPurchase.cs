/*
 * Handles a store button that buys the non-consumable product "5xmasdeal50off" through Prime31's
 * IAP and, on success, rewards the player by multiplying saved progress by five. Every game number
 * used here lives in PlayerPrefs as a decimal string, so it is parsed into BigInteger, multiplied
 * and written back as a string, which lets values grow without overflow. The reward runs only
 * while the int flag of the same name is 0, and sets that flag to 1 at the end; the ad-removal
 * steps run on every successful result. A wait popup is shown before the request and hidden in
 * both callback branches, and analytics events mark the attempt and its outcome.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Returns right after starting the purchase. All outcome handling happens later in the
	/// callback, which reads and writes GameManager fields and PlayerPrefs from there.
	/// </summary>
	public void Double5XXmasSpecialcafetycoon50OffClick()
	{
		// Shown first so it is up while the store request is pending. Each of the two callback
		// branches hides it again, so any new exit path added to the callback must also hide it.
		this.storewaitPopUp.SetActive(true);
		// Attempt event, logged before the result is known. The callback logs the same name with
		// ".success" or ".unsuccess" appended, so attempts can be compared with outcomes.
		Analytics.CustomEvent("5xmasdeal50off.earth", null);
		// Same text as the PlayerPrefs flag key checked in the callback, but the flag uses its own
		// literal, so changing one string does not change the other.
		string productId = "5xmasdeal50off";
		// The lambda receives a success flag and an error string. It closes over productId and
		// this, so it can update UI fields and PlayerPrefs whenever the store reports back.
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			// Logs the outcome for either branch before any state changes.
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// One-time reward guard. GetInt returns 0 for a key that was never set, so the
				// first successful purchase multiplies everything, and the flag written at the end
				// of this block stops any later success from multiplying again.
				if (PlayerPrefs.GetInt("5xmasdeal50off") == 0)
				{
					// The score becomes five times its stored value: "1200" becomes 6000 and is
					// saved as "6000". BigInteger.Parse throws if the stored text is not an
					// integer, which ends the callback before the flag, the popups or the no-ads
					// steps run.
					BigInteger bigInteger = BigInteger.Parse("5") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", string.Concat(bigInteger));
					// Picks the label formatter by the digit count of the new score. "6000" has 4
					// digits and goes to CalculationBelow, while "250000" times 5 is "1250000"
					// with 7 digits and goes to Calculations. The score is re-read from
					// PlayerPrefs, so the label is built from exactly what was saved.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						// Scores longer than six digits use the other formatter; both results get
						// the same dollar prefix.
						this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Each territoriesBenifit key, for indexes 0 through 28, is multiplied by five
					// by adding five parsed copies of its value, so "40" gives 200. Every one of
					// the 29 keys must hold integer text, or Parse throws and all later keys keep
					// their old values.
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					// Each key is written back at once, so an exception on a later key still
					// leaves this one multiplied.
					PlayerPrefs.SetString("territoriesBenifit0", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString("territoriesBenifit1", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString("territoriesBenifit2", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString("territoriesBenifit3", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString("territoriesBenifit4", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString("territoriesBenifit5", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString("territoriesBenifit6", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString("territoriesBenifit7", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					PlayerPrefs.SetString("territoriesBenifit8", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString("territoriesBenifit9", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString("territoriesBenifit10", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString("territoriesBenifit11", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString("territoriesBenifit12", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString("territoriesBenifit13", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString("territoriesBenifit14", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString("territoriesBenifit15", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString("territoriesBenifit16", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString("territoriesBenifit17", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString("territoriesBenifit18", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString("territoriesBenifit19", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString("territoriesBenifit20", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString("territoriesBenifit21", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString("territoriesBenifit22", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString("territoriesBenifit23", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString("territoriesBenifit24", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString("territoriesBenifit25", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString("territoriesBenifit26", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString("territoriesBenifit27", string.Concat(bigInteger));
					// Index 28 closes the territoriesBenifit set. The doubleterritoriesBenifit set
					// below covers the same indexes, 0 to 28.
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					PlayerPrefs.SetString("territoriesBenifit28", string.Concat(bigInteger));
					// The doubleterritoriesBenifit keys get the same factor by direct
					// multiplication, so "3" becomes 15. Both styles give the same value, so each
					// pair of keys keeps the ratio it had before.
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit0", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit1", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit2", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit3", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit4", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit5", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit6", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit7", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit8", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit9", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit10", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit11", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit12", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit13", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit14", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit15", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit16", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit17", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit18", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit19", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit20", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit21", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit22", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit23", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit24", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit25", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit26", string.Concat(bigInteger));
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit27", string.Concat(bigInteger));
					// This is the last doubled key. Once it is saved, every per-territory value in
					// both sets is five times what it was.
					bigInteger = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("5");
					PlayerPrefs.SetString("doubleterritoriesBenifit28", string.Concat(bigInteger));
					// The running total comes from the territorytotal field, not from PlayerPrefs,
					// and is also multiplied by five through five copies, so "100" becomes 500. If
					// the field is null or is not integer text, Parse throws here, after all
					// territory keys have already been saved.
					bigInteger = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(this.territorytotal) + BigInteger.Parse(this.territorytotal) + BigInteger.Parse(this.territorytotal) + BigInteger.Parse(this.territorytotal);
					PlayerPrefs.SetString("territorytotal", string.Concat(bigInteger));
					// Read back so the field holds exactly the saved text before
					// commonlabelterritoryvalues runs.
					this.territorytotal = PlayerPrefs.GetString("territorytotal");
					// Called only after every multiplied value and the field are stored, so
					// anything it reads from them sees the new numbers.
					this.commonlabelterritoryvalues();
					// The result popup opens only after the data change, so it never shows for a
					// purchase whose reward step threw.
					this.commonIAPPopup.SetActive(true);
					// Hides every label first so that only one message is visible, whatever an
					// earlier purchase left active.
					for (int i = 0; i < this.commonIAPPopupLables.Length; i++)
					{
						this.commonIAPPopupLables[i].SetActive(false);
					}
					// Index 25 is the label shown for this purchase. The array needs at least 26
					// entries, or this throws IndexOutOfRangeException and the flag stays unset.
					this.commonIAPPopupLables[25].SetActive(true);
					// Set last in the block, so the flag marks a reward that finished every step
					// above. An exception earlier leaves it at 0.
					PlayerPrefs.SetInt("5xmasdeal50off", 1);
				}
				// Outside the reward guard, so every successful result turns off ads. That
				// includes a result that skipped the multiplication because the flag was already
				// 1.
				PlayerPrefs.SetInt("purchasednoads", 1);
				// The AdViewTest instance is torn down only when facebookNoBannerBool is false.
				// The AdMob banner below is destroyed in both cases.
				if (!this.facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				AdMob.destroyBanner();
				// Hidden only after the reward and ad steps, so the wait popup stays up until they
				// finish.
				this.storewaitPopUp.SetActive(false);
				// The success event is logged last, so it is recorded only when every earlier step
				// completed without throwing.
				Analytics.CustomEvent("5xmasdeal50off.earth.success", null);
			}
			// A separate check rather than an else. didSucceed does not change, so exactly one of
			// the two blocks runs per callback.
			if (!didSucceed)
			{
				// The error text from the store is only logged; nothing in PlayerPrefs or the
				// score changes on failure.
				Debug.Log("purchase error: " + error);
				// Closes the wait popup so the screen can be used again. The flag keeps its value,
				// so if it was 0, a later successful purchase can still grant the reward.
				this.storewaitPopUp.SetActive(false);
				// Failure counterpart of the attempt event logged on click.
				Analytics.CustomEvent("5xmasdeal50off.earth.unsuccess", null);
			}
		});
	}
}
