/*
 * Runs the purchase of the in-app product "5xmasdeal" through the Prime31 IAP plugin and applies
 * its rewards in the plugin's completion callback. The handler shows a wait popup, logs an
 * analytics event and issues the purchase request, and all later work happens when the callback
 * fires. On success, and only while the PlayerPrefs int "5xmasdeal" is still 0, it multiplies by
 * five the saved game score, every territoriesBenifit0 to territoriesBenifit28 value, every
 * doubleterritoriesBenifit0 to doubleterritoriesBenifit28 value and the territorytotal field. All
 * of these are decimal strings parsed as BigInteger, so they cannot overflow. It then refreshes
 * the labels, opens the shared IAP popup and sets the flag; every success, first or repeat, also
 * records ad removal and destroys banner ads, and both outcomes hide the wait popup and send an
 * analytics event.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {


      /// <summary>
      /// Button handler for the offer. It returns as soon as the purchase request is issued, so the
      /// score, territory values and popups change only later, inside the lambda passed to
      /// purchaseNonconsumableProduct.
      /// </summary>
      public void Double5XXmasSpecialcafetycoonClick()
    {
        // Shown before the request goes out. Each branch of the callback hides it again: the
        // success branch at its very end, the failure branch straight away.
        storewaitPopUp.SetActive(true);
       
     
        // Counts the attempt. It pairs with the ".success" and ".unsuccess" events sent from the
        // callback, which share the same prefix.
        Analytics.CustomEvent("5xmasdeal.earth");


        // The lambda captures this local, so the log inside the callback names the product that
        // was requested. The one-time flag further down uses its own literal with the same text as
        // its PlayerPrefs key, not this variable.
        string productId = "5xmasdeal";
        // in this case we only are interested at the purchase and not if it was a re-purchase
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) => {
            // e.g. these are the returns callback values and how to read them:
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);


            // Success and failure are tested as two separate ifs rather than if/else. Since
            // didSucceed is either true or false, exactly one of them runs per callback.
            if (didSucceed)
            {
                

                // PlayerPrefs.GetInt returns 0 for a key that was never set, so the first
                // successful purchase on this save enters the block. The block sets the key to 1
                // as its last step, so any later success callback skips all multipliers and only
                // gets the ad removal that follows the block.
                if (PlayerPrefs.GetInt("5xmasdeal") == 0)
                {
                    #region juice calc

                    
                    // The multiplier is parsed from a string into a BigInteger so that it can be
                    // multiplied with the score, which is also kept as a string.
                    BigInteger num5 = BigInteger.Parse("5");
                    // Precondition: "gamescore" must already hold an integer string.
                    // PlayerPrefs.GetString returns an empty string for a missing key and
                    // BigInteger.Parse throws on it, which would stop the callback before the flag
                    // and the ad steps run.
                    BigInteger num22 = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    // Worked example: a stored "2500" becomes 12500 and is saved back as "12500",
                    // replacing the old score.
                    BigInteger num4 = (num5 * num22);
                    PlayerPrefs.SetString("gamescore", num4.ToString());
                    // The length of the saved string, read back after the write so it reflects the
                    // new score, picks the formatter. "999999" (six characters) goes to
                    // CalculationBelow, and "1000000" (seven) goes to Calculations.
                    if(PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					// Both branches put the same "$ " prefix in front of the formatter's result on
					// gameScoreLabel.
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

					#endregion
					#region benifit left side

					// Each territoriesBenifitN key is read five times and the five equal values
					// are summed, which stores five times the old value; for example, "40" becomes
					// 200. Keys 0 to 28 are handled one after another, each read and written back
					// before the next begins, and each must hold a parseable integer string.
					BigInteger num6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    BigInteger num62 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    BigInteger num63 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    BigInteger num64 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    BigInteger num31 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // Adding five copies gives the same result as multiplying by 5, which is how
                    // the doubleterritoriesBenifit section below reaches the same factor.
                    BigInteger num30 = (num6 + num62 + num63 + num64 + num31);
                    // Written back under the same key, overwriting the old value. Running this
                    // again would multiply again (200 to 1000), and the flag check around the
                    // block is what limits it to one run.
                    PlayerPrefs.SetString("territoriesBenifit0", num30.ToString());


                    // Key 1 uses the same five-fold sum. Each block has its own locals and touches
                    // only its own key, so the blocks do not depend on one another's order.
                    BigInteger num77 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    BigInteger num78 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    BigInteger num79 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    BigInteger num80 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    BigInteger num81 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    BigInteger num32 = (num77 + num78 + num79 + num80 + num81);
                    PlayerPrefs.SetString("territoriesBenifit1", num32.ToString());



                    // Key 2. A stored "0" stays 0, since five zeros still add up to zero.
                    BigInteger num83 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    BigInteger num49 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    BigInteger num48 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    BigInteger num52 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    BigInteger num50 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    BigInteger num33 = (num83 + num49 + num48 + num52 + num50);
                    PlayerPrefs.SetString("territoriesBenifit2", num33.ToString());



                    // Key 3. If this key fails to parse, keys 0 to 2 are already saved with their
                    // new values while key 3 onward and the flag keep their old ones.
                    BigInteger num55 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    BigInteger num56 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    BigInteger num57 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    BigInteger num65 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    BigInteger num54 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    BigInteger num34 = (num55 + num56 + num57 + num65 + num54);
                    PlayerPrefs.SetString("territoriesBenifit3", num34.ToString());


                    // Key 4. Negative values scale the same way, because BigInteger addition keeps
                    // the sign; for example, -3 becomes -15.
                    BigInteger num59 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    BigInteger num60 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    BigInteger num61 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    BigInteger num58 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    BigInteger num46 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    BigInteger num35 = (num59 + num60 + num61 + num58 + num46);
                    PlayerPrefs.SetString("territoriesBenifit4", num35.ToString());

                    // Key 5, same pattern: five reads of one key, one sum, one write.
                    BigInteger num67 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    BigInteger num68 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    BigInteger num69 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    BigInteger num75 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    BigInteger num76 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    BigInteger num36 = (num67 + num68 + num69 + num75 + num76);
                    PlayerPrefs.SetString("territoriesBenifit5", num36.ToString());


                    // Key 6. The result has no upper bound because BigInteger grows as needed.
                    // Multiplying by five adds at most one digit, so a 30-digit value yields at
                    // most 31 digits.
                    BigInteger num71 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    BigInteger num72 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    BigInteger num73 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    BigInteger num74 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    BigInteger num70 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    BigInteger num37 = (num71 + num72 + num73 + num74 + num70);
                    PlayerPrefs.SetString("territoriesBenifit6", num37.ToString());


                    // Key 7. The sum is stored with ToString(), which writes plain decimal digits,
                    // so the next parse of this key reads it back unchanged.
                    BigInteger num175 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    BigInteger num176 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    BigInteger num177 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    BigInteger num178 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    BigInteger num179 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    BigInteger num38 = (num175 + num176 + num177 + num178 + num179);
                    PlayerPrefs.SetString("territoriesBenifit7", num38.ToString());


                    // Key 8, following the same read-five, sum, write sequence.
                    BigInteger num181 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    BigInteger num182 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    BigInteger num183 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    BigInteger num184 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    BigInteger num180 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    BigInteger num39 = (num181 + num182 + num183 + num184 + num180);
                    PlayerPrefs.SetString("territoriesBenifit8", num39.ToString());


                    // Key 9. As before, the five reads all return the same string, because nothing
                    // writes this key between them.
                    BigInteger num185 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    BigInteger num186 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    BigInteger num187 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    BigInteger num188 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    BigInteger num189 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    BigInteger num40 = (num185 + num186 + num187 + num188 + num189);
                    PlayerPrefs.SetString("territoriesBenifit9", num40.ToString());



                    // Keys 10 onward repeat the pattern exactly; only the key suffix and the local
                    // names change.
                    BigInteger num190 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    BigInteger num191 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    BigInteger num192 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    BigInteger num193 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    BigInteger num194 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    BigInteger num41 = (num190 + num191 + num192 + num193 + num194);
                    PlayerPrefs.SetString("territoriesBenifit10", num41.ToString());



                    BigInteger num195 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    BigInteger num196 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    BigInteger num197 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    BigInteger num198 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    BigInteger num199 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    BigInteger num42 = (num195 + num196 + num197 + num198 + num199);
                    PlayerPrefs.SetString("territoriesBenifit11", num42.ToString());

                    // Key 12: for example, "7" becomes 35.
                    BigInteger num255 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    BigInteger num256 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    BigInteger num257 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    BigInteger num258 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    BigInteger num259 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    BigInteger num43 = (num255 + num256 + num257 + num258 + num259);
                    PlayerPrefs.SetString("territoriesBenifit12", num43.ToString());



                    BigInteger num261 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    BigInteger num262 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    BigInteger num263 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    BigInteger num264 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    BigInteger num260 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    BigInteger num44 = (num261 + num262 + num263 + num264 + num260);
                    PlayerPrefs.SetString("territoriesBenifit13", num44.ToString());



                    // Key 14. Each key is written immediately after its own sum, not all at the
                    // end, so the saved state fills in one key at a time.
                    BigInteger num265 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    BigInteger num266 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    BigInteger num267 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    BigInteger num268 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    BigInteger num269 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    BigInteger num45 = (num265 + num266 + num267 + num268 + num269);
                    PlayerPrefs.SetString("territoriesBenifit14", num45.ToString());



                    BigInteger num270 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    BigInteger num271 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    BigInteger num272 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    BigInteger num273 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    BigInteger num274 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    BigInteger num95 = (num270 + num271 + num272 + num273 + num274);
                    PlayerPrefs.SetString("territoriesBenifit15", num95.ToString());



                    BigInteger num275 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    BigInteger num276 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    BigInteger num277 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    BigInteger num278 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    BigInteger num279 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    BigInteger num96 = (num275 + num276 + num277 + num278 + num279);
                    PlayerPrefs.SetString("territoriesBenifit16", num96.ToString());

                    // Key 17, same five-fold sum.
                    BigInteger num280 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    BigInteger num281 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    BigInteger num282 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    BigInteger num283 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    BigInteger num284 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    BigInteger num97 = (num280 + num281 + num282 + num283 + num284);
                    PlayerPrefs.SetString("territoriesBenifit17", num97.ToString());



                    BigInteger num285 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    BigInteger num286 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    BigInteger num287 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    BigInteger num288 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    BigInteger num289 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    BigInteger num98 = (num285 + num286 + num287 + num288 + num289);
                    PlayerPrefs.SetString("territoriesBenifit18", num98.ToString());



                    BigInteger num290 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    BigInteger num291 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    BigInteger num292 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    BigInteger num293 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    BigInteger num294 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    BigInteger num99 = (num290 + num291 + num292 + num293 + num294);
                    PlayerPrefs.SetString("territoriesBenifit19", num99.ToString());



                    // Key 20, same five-fold sum.
                    BigInteger num295 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    BigInteger num296 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    BigInteger num297 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    BigInteger num298 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    BigInteger num299 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    BigInteger num102 = (num295 + num296 + num297 + num298 + num299);
                    PlayerPrefs.SetString("territoriesBenifit20", num102.ToString());


                    BigInteger num300 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    BigInteger num301 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    BigInteger num302 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    BigInteger num303 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    BigInteger num304 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    BigInteger num88 = (num300 + num301 + num302 + num303 + num304);
                    PlayerPrefs.SetString("territoriesBenifit21", num88.ToString());


                    BigInteger num305 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    BigInteger num306 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    BigInteger num307 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    BigInteger num308 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    BigInteger num309 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    BigInteger num89 = (num305 + num306 + num307 + num308 + num309);
                    PlayerPrefs.SetString("territoriesBenifit22", num89.ToString());



                    BigInteger num310 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    BigInteger num311 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    BigInteger num312 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    BigInteger num313 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    BigInteger num314 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    BigInteger num90 = (num310 + num311 + num312 + num313 + num314);
                    PlayerPrefs.SetString("territoriesBenifit23", num90.ToString());


                    BigInteger num315 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    BigInteger num316 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    BigInteger num317 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    BigInteger num318 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    BigInteger num319 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    BigInteger num91 = (num315 + num316 + num317 + num318 + num319);
                    PlayerPrefs.SetString("territoriesBenifit24", num91.ToString());


                    // Key 25, same five-fold sum.
                    BigInteger num320 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    BigInteger num321 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    BigInteger num322 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    BigInteger num323 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    BigInteger num324 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    BigInteger num109 = (num320 + num321 + num322 + num323 + num324);
                    PlayerPrefs.SetString("territoriesBenifit25", num109.ToString());


                    BigInteger num325 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    BigInteger num326 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    BigInteger num327 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    BigInteger num328 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    BigInteger num329 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    BigInteger num110 = (num325 + num326 + num327 + num328 + num329);
                    PlayerPrefs.SetString("territoriesBenifit26", num110.ToString());


                    BigInteger num330 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    BigInteger num331 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    BigInteger num332 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    BigInteger num333 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    BigInteger num334 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    BigInteger num111 = (num330 + num331 + num332 + num333 + num334);
                    PlayerPrefs.SetString("territoriesBenifit27", num111.ToString());




                    // Key 28 is the last of this section. After it, each of the 29
                    // territoriesBenifit keys, 0 to 28, holds five times its earlier value.
                    BigInteger num335 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    BigInteger num336 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    BigInteger num337 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    BigInteger num338 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    BigInteger num339 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    BigInteger num129 = (num335 + num336 + num337 + num338 + num339);
                    PlayerPrefs.SetString("territoriesBenifit28", num129.ToString());

                    #endregion

                    #region doubleterritoriesBenifit

                    // The doubleterritoriesBenifitN keys, again 0 to 28, are multiplied by a
                    // parsed 5 directly instead of summing copies; for example, "16" becomes 80.
                    // The same parse precondition applies to every key.
                    BigInteger num340 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"));
                    BigInteger num341 = BigInteger.Parse("5");
                    BigInteger num342 = (num340 * num341);
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", num342.ToString());


                    // Key 1, same multiply-and-store. The multiplier is parsed again for each key,
                    // but the product is the same as reusing one value.
                    BigInteger num343 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"));
                    BigInteger num344 = BigInteger.Parse("5");
                    BigInteger num345 = (num343 * num344);
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", num345.ToString());



                    BigInteger num346 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"));
                    BigInteger num347 = BigInteger.Parse("5");
                    BigInteger num348 = (num346 * num347);
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", num348.ToString());


                    BigInteger num349 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"));
                    BigInteger num350 = BigInteger.Parse("5");
                    BigInteger num351 = (num349 * num350);
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", num351.ToString());



                    // Key 4. A key that was never set fails here just as in the section above,
                    // because Parse receives the empty string that GetString returns.
                    BigInteger num352 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"));
                    BigInteger num353 = BigInteger.Parse("5");
                    BigInteger num354 = (num352 * num353);
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", num354.ToString());


                    BigInteger num355 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"));
                    BigInteger num356 = BigInteger.Parse("5");
                    BigInteger num357 = (num355 * num356);
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", num357.ToString());



                    BigInteger num358 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"));
                    BigInteger num359 = BigInteger.Parse("5");
                    BigInteger num360 = (num358 * num359);
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", num360.ToString());


                    BigInteger num361 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"));
                    BigInteger num362 = BigInteger.Parse("5");
                    BigInteger num363 = (num361 * num362);
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", num363.ToString());


                    BigInteger num364 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"));
                    BigInteger num365 = BigInteger.Parse("5");
                    BigInteger num366 = (num364 * num365);
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", num366.ToString());


                    BigInteger num367 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"));
                    BigInteger num368 = BigInteger.Parse("5");
                    BigInteger num369 = (num367 * num368);
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", num369.ToString());


                    // Key 10, following the same pattern.
                    BigInteger num370 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"));
                    BigInteger num371 = BigInteger.Parse("5");
                    BigInteger num372 = (num370 * num371);
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", num372.ToString());



                    BigInteger num373 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"));
                    BigInteger num374 = BigInteger.Parse("5");
                    BigInteger num375 = (num373 * num374);
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", num375.ToString());


                    BigInteger num376 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"));
                    BigInteger num377 = BigInteger.Parse("5");
                    BigInteger num378 = (num376 * num377);
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", num378.ToString());



                    BigInteger num379 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"));
                    BigInteger num380 = BigInteger.Parse("5");
                    BigInteger num381 = (num379 * num380);
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", num381.ToString());


                    BigInteger num382 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"));
                    BigInteger num383 = BigInteger.Parse("5");
                    BigInteger num384 = (num382 * num383);
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", num384.ToString());



                    BigInteger num385 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"));
                    BigInteger num386 = BigInteger.Parse("5");
                    BigInteger num387 = (num385 * num386);
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", num387.ToString());


                    // Key 16, same multiply-and-store.
                    BigInteger num388 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"));
                    BigInteger num389 = BigInteger.Parse("5");
                    BigInteger num390 = (num388 * num389);
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", num390.ToString());



                    BigInteger num391 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"));
                    BigInteger num392 = BigInteger.Parse("5");
                    BigInteger num393 = (num391 * num392);
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", num393.ToString());


                    BigInteger num394 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"));
                    BigInteger num395 = BigInteger.Parse("5");
                    BigInteger num396 = (num394 * num395);
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", num396.ToString());


                    BigInteger num397 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"));
                    BigInteger num398 = BigInteger.Parse("5");
                    BigInteger num399 = (num397 * num398);
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", num399.ToString());


                    BigInteger num400 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"));
                    BigInteger num401 = BigInteger.Parse("5");
                    BigInteger num402 = (num400 * num401);
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", num402.ToString());


                    BigInteger num403 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"));
                    BigInteger num404 = BigInteger.Parse("5");
                    BigInteger num405 = (num403 * num404);
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", num405.ToString());

                    // Key 22: for example, "1000" becomes 5000.
                    BigInteger num406 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"));
                    BigInteger num407 = BigInteger.Parse("5");
                    BigInteger num408 = (num406 * num407);
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", num408.ToString());




                    BigInteger num409 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"));
                    BigInteger num410 = BigInteger.Parse("5");
                    BigInteger num411 = (num409 * num410);
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", num411.ToString());



                    BigInteger num412 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"));
                    BigInteger num413 = BigInteger.Parse("5");
                    BigInteger num414 = (num412 * num413);
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", num414.ToString());


                    BigInteger num415 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"));
                    BigInteger num416 = BigInteger.Parse("5");
                    BigInteger num417 = (num415 * num416);
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", num417.ToString());



                    BigInteger num418 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"));
                    BigInteger num419 = BigInteger.Parse("5");
                    BigInteger num420 = (num418 * num419);
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", num420.ToString());

                    BigInteger num421 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"));
                    BigInteger num422 = BigInteger.Parse("5");
                    BigInteger num423 = (num421 * num422);
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", num423.ToString());



                    // The last of the 29 keys. All territory writes are finished at this point,
                    // before the total and the labels are updated.
                    BigInteger num424 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"));
                    BigInteger num425 = BigInteger.Parse("5");
                    BigInteger num426 = (num424 * num425);
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", num426.ToString());

                    #endregion

                    // territorytotal is a string field of this class, parsed here from the field
                    // itself rather than from PlayerPrefs. It is read five times and summed, so
                    // "300" becomes 1500. The field must hold an integer string, or Parse throws.
                    BigInteger bigterritorytota = BigInteger.Parse(territorytotal);
                    BigInteger bigterritorytota2 = BigInteger.Parse(territorytotal);
                    BigInteger bigterritorytota3 = BigInteger.Parse(territorytotal);
                    BigInteger bigterritorytota4 = BigInteger.Parse(territorytotal);
                    BigInteger bigterritorytota5 = BigInteger.Parse(territorytotal);
                    BigInteger territorytotalval = (bigterritorytota + bigterritorytota2 + bigterritorytota4 + bigterritorytota3 + bigterritorytota5);
                    // Saved under the PlayerPrefs key of the same name so the scaled total
                    // persists.
                    PlayerPrefs.SetString("territorytotal", territorytotalval.ToString());
                    // Read back into the field so the field and the saved value hold the same
                    // string before the labels are refreshed.
                    territorytotal = PlayerPrefs.GetString("territorytotal");


                    // Called only after every territory value and the total have been saved, so it
                    // runs with the scaled numbers already in place.
                    commonlabelterritoryvalues();

                    // The shared popup is opened, then the loop hides every one of its labels, so
                    // only the label switched on after the loop stays visible.
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Index 25 is the label this handler shows. commonIAPPopupLables needs at
                    // least 26 entries, or this line throws IndexOutOfRangeException.
                    commonIAPPopupLables[25].SetActive(true);
                    // Written as the last step of the block, after every multiplied value is
                    // stored. This closes the guard tested at the top, so later successes skip the
                    // block.
                    PlayerPrefs.SetInt("5xmasdeal", 1);
                }
                // Outside the one-time block, so every successful callback records ad removal,
                // whether it is the first purchase or a repeat.
                PlayerPrefs.SetInt("purchasednoads", 1);

                // AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is false.
                // In that case the AdViewTest.instance singleton must exist, because it is
                // dereferenced here.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                // The AdMob banner is destroyed on every success, whatever the value of
                // facebookNoBannerBool.
                AdMob.destroyBanner();
                // Hidden only after the saves and ad calls finish. On a first purchase, the IAP
                // popup opened above is the one left showing.
                storewaitPopUp.SetActive(false);

                // Sent last on the success path, so it fires only if every step above completed
                // without throwing.
                Analytics.CustomEvent("5xmasdeal.earth.success");
            }

            // Failure path: no PlayerPrefs value is changed, so the player's saved state is the
            // same as before the tap, and the one-time flag is left unset.
            if (!didSucceed)
            {
                // The error string is the one the plugin passed to the callback.
                Debug.Log("purchase error: " + error);
                // Hiding the wait popup returns control to the player. Because no flag was set, a
                // later successful attempt still takes the first-purchase path with all
                // multipliers.
                storewaitPopUp.SetActive(false);
                // The failure counterpart to the success event, sharing the same prefix as the
                // attempt event sent before the request.
                Analytics.CustomEvent("5xmasdeal.earth.unsuccess");
            }

        });
    }


 
}
