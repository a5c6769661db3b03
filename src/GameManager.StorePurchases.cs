/*
 * Handles the store's buttons. Each purchase handler shows a wait popup, logs an analytics event
 * and asks Prime31.IAP to buy a fixed product id. When the result arrives, its callback updates
 * PlayerPrefs, removes banner ads and shows one label of the shared result popup. Progress is kept
 * in PlayerPrefs as integer flags such as purchasednoads and autoclickerlifeon, and as gem and
 * money totals stored as decimal strings and added with BigInteger, which has no fixed upper
 * limit. Restoreclick writes owned non-consumables back into the same flags, and CheatDeathClick
 * and GemsPopupNoClick drive the gem-spend yes/no popup.
 */
using UnityEngine;
using System;
using Prime31;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager: MonoBehaviour {
	/// <summary>
	/// Clears every flag in gemsYesNoBool, including slot 8 that CheatDeathClick sets, then hides
	/// the yes/no popup. With an empty array only the hide runs.
	/// </summary>
	public void GemsPopupNoClick()
	{
		for(int i=0;i<gemsYesNoBool.Length;i++)
		{
			gemsYesNoBool[i]=false;
		}
		gemsYesNoPopUp.SetActive(false);
	}
	/// <summary>
	/// Buys the lifetime autoclicker as a non-consumable. A success both turns the autoclicker on
	/// and marks ads as removed.
	/// </summary>
	public void autoclickerlifeClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("autoclicker.forever.earth");
		string productId = "autoclickforevercafetycoon";
		// The lambda runs once with the store's result, and it may run after this method has
		// returned. productId is captured by the closure, so the log inside it names the same id.
		Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {

				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);

				// This success path also hides the store panel, which the remove-ads path does
				// not.
				store.SetActive (false);
				storewaitPopUp.SetActive (false);

				commonIAPPopup.SetActive (true);
				// Hides every result label and then shows only index 17, so exactly one message is
				// visible. The array needs at least 18 entries, or indexing throws
				// IndexOutOfRangeException.
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [17].SetActive (true);
				Analytics.CustomEvent ("autoclicker.forever.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				// AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is false.
				// The AdMob banner is destroyed in either case.
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
			}
			// This is a separate if rather than an else, and its test is the negation of the one
			// above, so exactly one branch runs. Hiding storewaitPopUp here keeps the wait popup
			// from staying open after a failure.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("autoclicker.forever.earth.unsuccess");

			}

		});
		// This loop sits outside the callback, so it runs whatever the purchase result is. It
		// hides every box and shows index 18, which needs at least 19 entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[18].gameObject.SetActive(true);
	}
	/// <summary>
	/// Buys ad removal as a non-consumable. Success only sets purchasednoads and destroys the
	/// banners; the store stays open.
	/// </summary>
	public void removeAdsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("removeads.earth");
		string productId = "removeadscafetycoon";
		Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {
				// The flag is written before the banners are torn down, so it is stored even if a
				// teardown call throws.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();


				storewaitPopUp.SetActive (false);

				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				// Label 8 is the remove-ads message in the shared result popup, picked the same
				// way as in the other handlers.
				commonIAPPopupLables [8].SetActive (true);
				Analytics.CustomEvent ("removeads.earth.success");
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("removeads.earth.unsuccess");

			}

		});
		// As in the other handlers, this runs outside the callback, hiding every box and showing
		// index 15.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[15].gameObject.SetActive(true);
		


	}



	/// <summary>
	/// Restores earlier non-consumable purchases. No wait popup is shown, and no result label is
	/// set here; only flags are written and banners removed.
	/// </summary>
	public void Restoreclick(){
		Analytics.CustomEvent ("restore.earth");
		// The callback receives one restored product id per call and checks it against each known
		// id in turn. Every matching block runs, because none of the blocks returns early.
		Prime31.IAP.restoreCompletedTransactions((productId) => {
			Debug.Log("restored purchased product: " + productId);
			// Contains is a substring test, not an equality test. An id that embeds another, such
			// as xmasspecial50off, passes the shorter id's check as well as its own, so both
			// blocks run.
			if (productId.Contains("removeadscafetycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
			}
			// Mirrors the autoclickerlifeClick success path: both autoclicker keys plus
			// purchasednoads. Here the banner calls run in the other order, AdMob first.
			if (productId.Contains("autoclickforevercafetycoon")) {
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
			}
			// Each bundle id also grants ad removal and stores a flag under the product id itself.
			// Other code can then check ownership by that same key.
			if (productId.Contains("bestdeal75offcafetycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("bestdeal75offcafetycoon", 1);

			}
			if (productId.Contains("sweetdealcafetycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("sweetdealcafetycoon", 1);
			}
			if (productId.Contains("autoclickerforever30off")) {
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
			}
			if (productId.Contains("xmasspecial")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("xmasspecial", 1);
			}
			if (productId.Contains("supergemsboost")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("supergemsboost", 1);
			}
			// Unlike the other seasonal bundles, this block also sets both autoclicker keys, so
			// restoring this id enables the autoclicker.
			if (productId.Contains("easyxmasdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("easyxmasdeal", 1);
			}
			if (productId.Contains("easyxmasdealnac")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("easyxmasdealnac", 1);
			}
			if (productId.Contains("superxmasdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("superxmasdeal", 1);
			}
			if (productId.Contains("coolboostdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("coolboostdeal", 1);
			}
			if (productId.Contains("5xmasdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("5xmasdeal", 1);
			}
			// For the restored id xmasspecial50off, the xmasspecial block above has already set
			// its own flag, and this block adds xmasspecial50off=1. Since every block only writes
			// 1s, running several blocks gives the same stored state in any order.
			if (productId.Contains("xmasspecial50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("xmasspecial50off", 1);
			}
			if (productId.Contains("supergemsboost50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("supergemsboost50off", 1);
			}
			// As with the plain easyxmasdeal block, this one sets the autoclicker keys along with
			// its own flag.
			if (productId.Contains("easyxmasdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("easyxmasdeal50off", 1);
			}
			if (productId.Contains("easyxmasdealnac50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("easyxmasdealnac50off", 1);
			}
			if (productId.Contains("superxmasdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("superxmasdeal50off", 1);
			}
			if (productId.Contains("coolboostdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("coolboostdeal50off", 1);
			}
			if (productId.Contains("5xmasdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				PlayerPrefs.SetInt ("5xmasdeal50off", 1);
			}
		});
		// Runs right after the restore request is issued, outside its callback, hiding every box
		// and showing index 16.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[16].gameObject.SetActive(true);
		// This list holds the same 19 product ids that the restore callback checks.
		String[] inventorySkus = { "removeadscafetycoon", "autoclickforevercafetycoon","sweetdealcafetycoon","autoclickerforever30off" ,"bestdeal75offcafetycoon","xmasspecial","supergemsboost","easyxmasdeal","easyxmasdealnac","superxmasdeal","coolboostdeal","5xmasdeal","xmasspecial50off","supergemsboost50off","easyxmasdeal50off","easyxmasdealnac50off","superxmasdeal50off","coolboostdeal50off","5xmasdeal50off"};
		// Asks GoogleIAB to query these SKUs. This method does not read the query's result.
		GoogleIAB.queryInventory(inventorySkus);

	}


	/// <summary>
	/// Buys the 12-gems consumable. On success it adds 36 to the stored gem total and also grants
	/// ad removal.
	/// </summary>
	public void cafetycoon12gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafetycoon12gems.earth");
		string productId = "cafetycoon12gems";
		// Consumable, unlike the two non-consumable products above, so it is meant to be bought
		// more than once and each success adds gems again.
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {
				// The addition is done in BigInteger and stored back as text. For example, a
				// stored "100" becomes "136". GetString returns "" for a missing key, and
				// BigInteger.Parse throws FormatException on "", so gemsscore must already hold a
				// number.
				BigInteger score = BigInteger.Parse ("36") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				// The label is rebuilt from the value just saved, so the display matches storage.
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafetycoon12gems.earth.success");
				// Every gem pack sets purchasednoads, so any gem purchase also stops banner ads.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [9].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafetycoon12gems.earth.unsuccess");
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[9].gameObject.SetActive(true);
	}
	/// <summary>
	/// Same flow as the 12-gems pack, but it adds 90 and shows label 18 and box 17.
	/// </summary>
	public void cafetycoon30gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafetycoon30gems.earth");
		string productId = "cafetycoon30gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("90") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafetycoon30gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [18].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafetycoon30gems.earth.unsuccess");
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[17].gameObject.SetActive(true);
	}
	/// <summary>
	/// Adds 210 gems and shows label 10 and box 10.
	/// </summary>
	public void cafetycoon70gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafetycoon70gems.earth");
		string productId = "cafetycoon70gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("210") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafetycoon70gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [10].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafetycoon70gems.earth.unsuccess");
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[10].gameObject.SetActive(true);
	}

	/// <summary>
	/// The product id and analytics event use the string cafe170gems, which differs in form from
	/// the method name. On success it adds 510 and shows label 11 and box 11.
	/// </summary>
	public void cafetycoon170gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafe170gems.earth");
		string productId = "cafe170gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("510") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafe170gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [11].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafe170gems.earth.unsuccess");
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[11].gameObject.SetActive(true);
	}
	/// <summary>
	/// Adds 1200 gems and shows label 12 and box 12.
	/// </summary>
	public void cafetycoon400gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafe400gems.earth");
		string productId = "cafe400gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("1200") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafe400gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [12].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafe400gems.earth.unsuccess");

			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[12].gameObject.SetActive(true);
	}
	/// <summary>
	/// Adds 3000 gems and shows label 13 and box 13.
	/// </summary>
	public void cafetycoon1000gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafe1000gems.earth");
		string productId = "cafe1000gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("3000") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafe1000gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [13].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafe1000gems.earth.unsuccess");

			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[13].gameObject.SetActive(true);
	}
	/// <summary>
	/// Adds 5400 gems and shows label 14 and box 14.
	/// </summary>
	public void cafetycoon1800gemsClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("cafe1800gems.earth");
		string productId = "cafe1800gems";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("5400") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
				Analytics.CustomEvent ("cafe1800gems.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [14].SetActive (true);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("cafe1800gems.earth.unsuccess");

			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[14].gameObject.SetActive(true);
	}



	/// <summary>
	/// Opens the yes/no popup priced at 72 gems only when the player can afford it; otherwise it
	/// opens gemsPopUp instead.
	/// </summary>
	public void CheatDeathClick(){

		// The test is greater than or equal, so exactly 72 gems is enough. With 71 the else branch
		// runs. It also parses gemsscore, so an empty stored value throws here too.
		if (BigInteger.Parse(PlayerPrefs.GetString("gemsscore"))>=BigInteger.Parse("72")) {
			gemsYesNoPopUp.SetActive(true);
			// Slot 8 of gemsYesNoBool is set along with the label text, and GemsPopupNoClick
			// clears all slots again on "no".
			gemsYesNoBool[8]=true;
			gemsYesNoPopupLabel.text="72";
		} else {
			gemsPopUp.SetActive(true);

		}
	}
	/// <summary>
	/// Closes the shared result popup opened by each successful purchase. The label chosen inside
	/// it stays active until the next purchase hides all labels.
	/// </summary>
	public void commonIAPPopupClick(){
		commonIAPPopup.SetActive (false);
	}
	/// <summary>
	/// Starter pack consumable: adds 210 gems and a money bonus chosen by the current gamescore
	/// tier. Unlike the other handlers, it does not change storeTransperntBox.
	/// </summary>
	public void starterpackcafetycoonClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("starterpackcafetycoon.earth");
		string productId = "starterpackcafetycoon";
		Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);


			if (didSucceed) {
				BigInteger score = BigInteger.Parse ("210") + BigInteger.Parse ( PlayerPrefs.GetString ("gemsscore"));
				PlayerPrefs.SetString ("gemsscore", score.ToString ());
				gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));

				// Picks one of five tiers from gamescore, with upper bounds 2e10, 2e16, 2e22 and
				// 2e28 and no bound above the last. A negative gamescore matches no branch, so no
				// bonus is added. Each condition parses the stored string again, and the value
				// does not change between checks.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000")){
					// For example, a gamescore of 5,000,000,000 is at most 20,000,000,000, so
					// 6,000,000 is added and 5,006,000,000 is stored.
					extraBoost=BigInteger.Parse("6000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString ("gamescore",extraBoost.ToString());
				}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000")){	
					// The second tier, above 2e10 and up to 2e16, adds 6e11. For example, 3e10
					// becomes 6.3e11.
					extraBoost=BigInteger.Parse("600000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString ("gamescore",extraBoost.ToString());
				}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse ("20000000000000000000000")) {	
					// The third tier adds 6e17.
					extraBoost=BigInteger.Parse("600000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString ("gamescore",extraBoost.ToString());
				}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse ("20000000000000000000000000000")) {
					extraBoost=BigInteger.Parse("600000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString ("gamescore",extraBoost.ToString());
				}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
					// The top tier, above 2e28, adds 6e29 with no upper limit.
					extraBoost=BigInteger.Parse("600000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString ("gamescore",extraBoost.ToString());
				}
				// Chooses the formatter by the length of the stored digit string. Six characters
				// or fewer, which is up to 999,999 for a non-negative value, go to
				// CalculationBelow; longer values go to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}



				// Sets noFbiOnpurchase only on this starter-pack path, and it is written before
				// the ad flags below.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);


				Analytics.CustomEvent ("starterpackcafetycoon.earth.success");
				PlayerPrefs.SetInt ("purchasednoads", 1);
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy ();
				}
				AdMob.destroyBanner ();
				commonIAPPopup.SetActive (true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [15].SetActive (true);
				storewaitPopUp.SetActive (false);
				// starterpackBrought is written last, after the popup is shown. An exception in
				// any earlier step leaves it unset.
				PlayerPrefs.SetInt ("starterpackBrought", 1);

			}
			// On failure no score or flag changes; only the wait popup is hidden and the failure
			// is logged.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("starterpackcafetycoon.earth.unsuccess");
			}

		});
	}
	}
