/*
 * Runs six half-price store offers. Each public click handler shows a wait popup, logs an
 * analytics event, and asks the Prime31 IAP wrapper to buy a non-consumable product whose id
 * matches that event name. The store's answer arrives later in a callback. On success it grants
 * the reward once, guarded by a PlayerPrefs flag named after the product, then sets the no-ads
 * flag and removes banner ads. On failure it only logs and hides the wait popup. Gems and score
 * are kept in PlayerPrefs as decimal strings parsed into BigInteger, and the shared GameManager
 * labels and popup are refreshed from those strings.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using Prime31;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Grants 510 gems plus ad removal for xmasspecial50off. The wait popup shown here stays up
    /// until the purchase callback hides it, in both the success and the failure branch.
    /// </summary>
    public void XmasSpecialcafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("xmasspecial50off.earth");
        string productId = "xmasspecial50off";
        // The lambda runs when the store reports the result, so everything inside it happens after
        // this click handler has already returned.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // GetInt returns 0 for a key that was never set, so the reward is granted only the
                // first time this product succeeds on this device. A later success skips straight
                // to the ad-removal steps.
                if (PlayerPrefs.GetInt("xmasspecial50off") == 0)
                {
            
                    // Gems are stored as a decimal string so totals can pass int range. The stored
                    // value must parse as an integer, or Parse throws and the rest of the callback
                    // is skipped. Example: a stored "90" becomes "600".
                    BigInteger gemsscorevalue = BigInteger.Parse("510") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", gemsscorevalue.ToString());
                    // The label is rebuilt from the string just saved, so what is shown matches
                    // what is stored.
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
                    commonIAPPopup.SetActive(true);
                    
                    // Every popup label is hidden before one is shown, so the shared popup
                    // displays only this offer's message. Each handler here uses its own index,
                    // from 19 to 24, so the array must have at least 25 entries.
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[19].SetActive(true);
                    // The guard flag is written after the reward and popup steps. If any step
                    // above throws, the flag stays 0.
                    PlayerPrefs.SetInt("xmasspecial50off", 1);
                }
                // Ad removal runs on every success, even when the one-time reward was skipped.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // The AdViewTest banner is torn down only when facebookNoBannerBool is false, but
                // the AdMob banner is destroyed in every case.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("xmasspecial50off.earth.success");
            }
            // Exactly one of the two blocks runs, because this tests the same bool as the block
            // above.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("xmasspecial50off.earth.unsuccess");
            }
        });
    }
    
    
    /// <summary>
    /// Grants 3000 gems, a score boost sized by the current score, and ad removal for
    /// supergemsboost50off.
    /// </summary>
    public void SuperGemsBoostcafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("supergemsboost50off.earth");
        string productId = "supergemsboost50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("supergemsboost50off") == 0)
                {

                    BigInteger gemsscorevalue = BigInteger.Parse("3000") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", gemsscorevalue.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                    // Score bands: 0 to 2e10 adds 1e10, above that up to 2e16 adds 1e16, up to
                    // 2e22 adds 1e24, up to 2e28 adds 1e27, and beyond 2e28 adds 1e33. Example: a
                    // score of 5,000,000,000 falls in the first band and becomes 15,000,000,000. A
                    // negative stored score matches no band and is left as it is. Each test
                    // re-reads gamescore, which does not change until a branch writes it, so at
                    // most one branch fires.
                    if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                    {
                        // superCrazyBoost holds the new total, which is also written back as the
                        // stored score string.
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    // Score strings of six characters or fewer are formatted by CalculationBelow,
                    // and longer ones by Calculations. The example total 15000000000 has 11
                    // characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // noFbiOnpurchase is set only inside the one-time grant of the two score-boost
                    // offers.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Index 20 selects this offer's message in the shared popup.
                    commonIAPPopupLables[20].SetActive(true);
                    PlayerPrefs.SetInt("supergemsboost50off", 1);
                }
                // This runs on every success, outside the one-time guard, as in the other
                // handlers.
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("supergemsboost50off.earth.success");
            }
            // On failure nothing is granted and no flag changes. Only the log, the popup and the
            // analytics event are touched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("supergemsboost50off.earth.unsuccess");
            }
        });
    }



    /// <summary>
    /// Grants 210 gems and ad removal for easyxmasdeal50off, and turns on the two autoclicker
    /// flags.
    /// </summary>
    public void EasyXmasDealcafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easyxmasdeal50off.earth");
        string productId = "easyxmasdeal50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("easyxmasdeal50off") == 0)
                {

                    // Same gem arithmetic as the other handlers. Example: a stored "0" becomes
                    // "210".
                    BigInteger gemsscorevalue = BigInteger.Parse("210") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", gemsscorevalue.ToString());
        
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Index 21 selects this offer's message.
                    commonIAPPopupLables[21].SetActive(true);
                    PlayerPrefs.SetInt("easyxmasdeal50off", 1);
                }
                // Unlike the gems, both autoclicker flags are set on every success, outside the
                // one-time guard, so a repeat success sets them again.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easyxmasdeal50off.earth.success");
            }
            // The failure branch leaves the autoclicker flags untouched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easyxmasdeal50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Grants the same 210 gems and ad removal as the handler above, but leaves the autoclicker
    /// flags alone. It has its own product id, guard flag and label index 22.
    /// </summary>
    public void EasyXmasDealNoAutocafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("easyxmasdealnac50off.earth");
        string productId = "easyxmasdealnac50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // This guard key is separate from easyxmasdeal50off, so buying both offers grants
                // 210 gems twice.
                if (PlayerPrefs.GetInt("easyxmasdealnac50off") == 0)
                {
                    BigInteger gemsscorevalue = BigInteger.Parse("210") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", gemsscorevalue.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                    commonIAPPopup.SetActive(true);
            
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Index 22 selects this offer's message.
                    commonIAPPopupLables[22].SetActive(true);
                    PlayerPrefs.SetInt("easyxmasdealnac50off", 1);
                }
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("easyxmasdealnac50off.earth.success");
            }
            // Failure hides the wait popup and logs, as in the other handlers.
            if (!didSucceed)
            {
                 Debug.Log("purchase error: " + error);
                 storewaitPopUp.SetActive(false);
                 Analytics.CustomEvent("easyxmasdealnac50off.earth.unsuccess");
             }
         });
     }


    
    /// <summary>
    /// Grants 5400 gems plus ad removal for superxmasdeal50off. It follows the xmasspecial50off
    /// handler step for step, with label index 23.
    /// </summary>
    public void SuperXmasDealcafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("superxmasdeal50off.earth");
        string productId = "superxmasdeal50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("superxmasdeal50off") == 0)
                {
                    
                    // Example: a stored "100" becomes "5500".
                    BigInteger gemsscorevalue = BigInteger.Parse("5400") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", gemsscorevalue.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                    commonIAPPopup.SetActive(true);
                    
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[23].SetActive(true);
                    PlayerPrefs.SetInt("superxmasdeal50off", 1);
                }
                // Ad removal again runs on every success, regardless of the guard.
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("superxmasdeal50off.earth.success");
            }
            // The failure branch sends the unsuccess event under this product's id.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("superxmasdeal50off.earth.unsuccess");
            }
        });
    }
    
    /// <summary>
    /// Grants a banded score boost and ad removal for coolboostdeal50off, with no gems.
    /// </summary>
    public void CoolBoostDealcafetycoon50OffClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolboostdeal50off.earth");
        string productId = "coolboostdeal50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("coolboostdeal50off") == 0)
                {
                    // Same band bounds as the super gems boost, with smaller amounts: 0 to 2e10
                    // adds 1e9, up to 2e16 adds 1e15, up to 2e22 adds 1e20, up to 2e28 adds 1e26,
                    // and above 2e28 adds 1e32. Example: a score of 30,000,000,000 is above 2e10,
                    // so it gets 1e15 and becomes 1,000,030,000,000,000. A negative score is left
                    // unchanged.
                    if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                    {
                        // crazyBoost is a separate field from superCrazyBoost, and it holds the
                        // new total that is saved back.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // The display switch is the same as in the super gems boost. A first-band
                    // result such as 1,000,000,500 has 10 characters, so Calculations formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Set only with the one-time boost, as in the super gems boost handler.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Index 24 is the highest label index used by the handlers here.
                    commonIAPPopupLables[24].SetActive(true);
                    PlayerPrefs.SetInt("coolboostdeal50off", 1);
                }
    
                // Ad removal runs on every success, including one where the guard skipped the
                // boost.
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                AdMob.destroyBanner();
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolboostdeal50off.earth.success");
            }
            // Failure leaves the score and every flag unchanged.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolboostdeal50off.earth.unsuccess");
            }
        });
    }
}
