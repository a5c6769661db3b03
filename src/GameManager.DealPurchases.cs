/*
 * Handles store button clicks for deal packs and an auto-clicker unlock. Each method shows a wait
 * popup, records an analytics event and asks Prime31.IAP to buy a product, and then does all of
 * its work in the purchase callback. On success, the callbacks add gems and, for most deals, a
 * tiered cash boost to balances kept as decimal strings in PlayerPrefs under "gemsscore" and
 * "gamescore". They also refresh the labels, set PlayerPrefs flags, tear down banner ads and may
 * open the shared purchase popup with a single label shown. On failure they log the error, hide
 * the wait popup and record an unsuccess event. Consumable products grant every time, while the
 * non-consumable rewards are guarded by a per-product PlayerPrefs int.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the consumable "bestdealcafetycoon" product. Nothing here limits repeats, so every
    /// successful callback adds 1200 gems and a banded cash boost again, shows popup label 16 and
    /// sets "bestdealBrought".
    /// </summary>
    public void bestdealcafetycoonClick()
    {
        // The wait popup goes up before the purchase request. It is taken down only inside the
        // callback, in both the success branch and the failure branch.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdealcafetycoon.earth");
        
        var productId = "bestdealcafetycoon";
        // The lambda runs when the store reports a result. didSucceed decides which of the two if
        // blocks below runs, and error is only logged.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // Gems are kept as a decimal string and summed as BigInteger, so the total has no
                // fixed-size limit. BigInteger.Parse throws FormatException if the stored text is
                // not an integer, and then none of the later steps in this callback run.
                var s = BigInteger.Parse("1200") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                PlayerPrefs.SetString("gemsscore", s.ToString());
                // The gems label always goes through Calculations, unlike the cash label below,
                // which picks its formatter by digit count.
                gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                // The boost scales with the current balance in five bands: 0 to 2e10 adds 1e9,
                // above 2e10 up to 2e16 adds 1e15, above 2e16 up to 2e22 adds 1e20, above 2e22 up
                // to 2e28 adds 1e26, and above 2e28 adds 1e32. Each test re-reads and re-parses
                // the stored string. A negative balance matches no band and is left unchanged.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {

                    // crazyBoost receives the new total, not the bonus alone. For example, a
                    // stored 5000000000 is in the first band and becomes 6000000000.
                    crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }



                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // For example, 30000000000 is above 2e10, so adding 1e15 gives
                    // 1000030000000000.
                    crazyBoost = BigInteger.Parse("1000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    // For example, 100000000000000000 (1e17) falls in this band and becomes
                    // 100100000000000000000.
                    crazyBoost = BigInteger.Parse("100000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    // Bonus of 1e26 for balances above 2e22 up to and including 2e28.
                    crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                         BigInteger.Parse("20000000000000000000000000000"))
                {
                    // The top band has no upper limit. BigInteger does not overflow, so any larger
                    // balance also gets 1e32 added.
                    crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }

                // Length counts the characters of the stored string, including a leading minus
                // sign. "999999" goes to CalculationBelow and "1000000" goes to Calculations.
                // After any band's boost the total has at least ten digits, so the short path is
                // reached only when no band matched.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                }

                // These PlayerPrefs ints persist between sessions. Every successful purchase in
                // this file sets purchasednoads to 1.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                Analytics.CustomEvent("bestdealcafetycoon.earth.success");
                PlayerPrefs.SetInt("purchasednoads", 1);
                // AdViewTest.instance is used only when facebookNoBannerBool is false. The AdMob
                // banner is destroyed in either case.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                // The popup is activated first and then every label under it is hidden, so that
                // only this deal's label shows. Index 16 must exist in commonIAPPopupLables, or
                // the indexing throws while the wait popup is still visible.
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);

                }
                commonIAPPopupLables[16].SetActive(true);
                // The wait popup is hidden only after the result popup is set up, so it covers the
                // whole update.
                storewaitPopUp.SetActive(false);
                // Both best-deal consumables and the 75-off deal set this same flag, so its value
                // alone does not show which of them was bought.
                PlayerPrefs.SetInt("bestdealBrought",1);

            }

            // Runs only when the purchase failed. Nothing is granted and no PlayerPrefs value
            // changes.
            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealcafetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Consumable starter pack. Each success adds 210 gems and a banded boost, shows popup label 15
    /// and sets "starterpackBrought".
    /// </summary>
    public void starterpack50offcafetycoonClick()
    {
        
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack50offcafetycoon.earth");

        var productId = "starterpack50offcafetycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // The gem grant is 210 here, against 1200 for the best deals.
                var s = BigInteger.Parse("210") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                PlayerPrefs.SetString("gemsscore", s.ToString());
                gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                // Uses the same five balance bands as the best deals but with smaller amounts:
                // 6e6, 6e11, 6e17, 6e23 and 6e29. A negative balance is again left as it is.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {


                    // extraBoost receives the new total. For example, a stored 1000 becomes
                    // 6001000.
                    extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());

                }  

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {

                    // For example, 50000000000 is above 2e10, so adding 6e11 gives 650000000000.
                    extraBoost = BigInteger.Parse("600000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    // For example, 1e17 becomes 700000000000000000.
                    extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {

                    extraBoost = BigInteger.Parse("600000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {

                    // The open-ended top band adds 6e29 to any balance above 2e28.
                    extraBoost = BigInteger.Parse("600000000000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());

                }




                // The smallest bonus is 6000000, so a boosted total has at least seven digits and
                // takes the Calculations branch. The short branch is reached only when no band
                // matched.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                }


                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                Analytics.CustomEvent("starterpack50offcafetycoon.earth.success");
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);

                }
                // Label 15 carries this pack's message inside the same popup object that the other
                // deals use.
                commonIAPPopupLables[15].SetActive(true);
                storewaitPopUp.SetActive(false);

                // Recorded only after the popup has been shown, so it is left unset if an earlier
                // step throws.
                PlayerPrefs.SetInt("starterpackBrought",1);


            }

            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offcafetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Grants exactly what bestdealcafetycoonClick grants: 1200 gems, the same crazyBoost bands,
    /// label 16 and "bestdealBrought". Only the product ID and the analytics event names differ.
    /// </summary>
    public void bestdeal50offcafetycoonClick()
    {
         storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdeal50offcafetycoon.earth");
        
        var productId = "bestdeal50offcafetycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                var s = BigInteger.Parse("1200") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                PlayerPrefs.SetString("gemsscore", s.ToString());
                gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                // Same band limits and bonuses as the other best deals: 1e9, 1e15, 1e20, 1e26 and
                // 1e32.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {


                    crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                     PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    
                }  

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {

                    crazyBoost = BigInteger.Parse("1000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    // For example, 1e17 becomes 100100000000000000000.
                    crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    
                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
                         BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {

                    crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                {

                    crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                 BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                }

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                }


                // The flag writes, the analytics event and the ad teardown happen only on success,
                // after both balances and labels are updated.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                Analytics.CustomEvent("bestdeal50offcafetycoon.earth.success");
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);

                }
                commonIAPPopupLables[16].SetActive(true);
                storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("bestdealBrought",1);


            }

            if (!didSucceed)
            {
                Debug.Log($"purchase error: {error}");
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal50offcafetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys its product as non-consumable, and the gems, boost and popup sit behind a PlayerPrefs
    /// guard. The ad removal, analytics and "bestdealBrought" still run on every success.
    /// </summary>
    public void bestdeal75offcafetycoonClick()
    {

         storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdeal75offcafetycoon.earth");
        
        var productId = "bestdeal75offcafetycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // GetInt gives 0 when the key is unset, so the first success grants the reward and
                // then stores 1. Later successes skip everything in this block.
                if (PlayerPrefs.GetInt("bestdeal75offcafetycoon") == 0)
                {
                    var s = BigInteger.Parse("1200") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", s.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

                    // Same five bands and crazyBoost bonuses as bestdealcafetycoonClick, applied
                    // once per guard.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {


                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }

                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {

                        crazyBoost = BigInteger.Parse("1000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }

                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }

                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {

                        crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {

                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());

                    }

                    // Chooses the formatter by digit count, as in the consumable deals.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }


                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);

                    }
                    // The popup and label 16 appear only on the guarded first grant. A later
                    // success just hides the wait popup.
                    commonIAPPopupLables[16].SetActive(true);
                    // Set last in the block, so an exception earlier in the block leaves it at 0,
                    // and the next success grants again.
                    PlayerPrefs.SetInt("bestdeal75offcafetycoon",1);
                }
                // From here on the steps run on every success, whether or not the grant above ran.
                Analytics.CustomEvent("bestdeal75offcafetycoon.earth.success");
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                  // The wait popup is hidden after the banner teardown, on both guarded and
                  // unguarded successes.
                  storewaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }
            

            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                  storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal75offcafetycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Unlocks the auto-clicker through a non-consumable product. No gems or cash are added and no
    /// one-time guard is checked, so each success simply writes both autoclicker flags as 1 again.
    /// </summary>
    public void autoclickerforever30offClick()
    {
        
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclickerforever30off.forever.earth");
        
        var productId = "autoclickerforever30off";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // The two flags are written together. Other code that reads them sees the unlock
                // on the next check.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // Closes the store view instead of opening the shared purchase popup.
                store.SetActive(false);
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclickerforever30off.forever.earth.success");
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
            }

            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclickerforever30off.forever.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Non-consumable pack worth 510 gems, guarded by its own PlayerPrefs int. It has no cash boost
    /// and shows no popup; it only updates the gems label.
    /// </summary>
    public void sweetdealcafetycoonClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("sweetdealcafetycoon.earth");
        
        var productId = "sweetdealcafetycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // 0 means no earlier grant is recorded, since GetInt returns 0 for a missing key.
                // After the first grant stores 1, a later success skips straight to the ad
                // removal.
                if (PlayerPrefs.GetInt("sweetdealcafetycoon") == 0)
                {

                    var s = BigInteger.Parse("510") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", s.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
                    // Set after the label update, so a parse failure above leaves the grant still
                    // pending.
                    PlayerPrefs.SetInt("sweetdealcafetycoon",1);
                    
                }
                // Runs on every success, even when the gems were already granted.
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                 storewaitPopUp.SetActive(false);
                // The success event is sent after the wait popup is hidden, unlike the deals that
                // send it before the flags.
                Analytics.CustomEvent("sweetdealcafetycoon.earth.success");
            }

            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("sweetdealcafetycoon.earth.unsuccess");
            }
        });
    }
    

    /// <summary>
    /// Uses the same 510-gem grant and guard pattern as the sweet deal, but with the product ID and
    /// key "xmasspecial". Its first grant also opens the shared popup with label 19.
    /// </summary>
    public void XmasSpecialcafetycoonClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("xmasspecial.earth");
        
        var productId = "xmasspecial";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log($"purchasing product {productId} result: {didSucceed}");

            if (didSucceed)
            {
                // GetInt returns 0 until the first grant stores 1. A later success skips both the
                // gems and the popup.
                if (PlayerPrefs.GetInt("xmasspecial") == 0)
                {

                    var s = BigInteger.Parse("510") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
                    PlayerPrefs.SetString("gemsscore", s.ToString());
                    gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
                    // The popup is shown only inside the guard, so a repeat success gives the
                    // player no popup.
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);

                    }
                    // Index 19 must be within commonIAPPopupLables. Label 19 holds this pack's
                    // message.
                    commonIAPPopupLables[19].SetActive(true);
                    PlayerPrefs.SetInt("xmasspecial",1);
                    
                }
                // Runs on every success, whether or not the guarded grant ran.
                PlayerPrefs.SetInt("purchasednoads", 1);
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                Prime31.AdMob.destroyBanner();
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("xmasspecial.earth.success");
            }

            // On failure nothing is granted and the guard key keeps its value, so a later success
            // can still grant.
            if (!didSucceed)
            {

                Debug.Log($"purchase error: {error}");
                 storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("xmasspecial.earth.unsuccess");
            }
        });
    }

}
