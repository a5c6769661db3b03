/*
 * Holds a group of GameManager routines: an interstitial ad shown after a delay with fallbacks,
 * grants that add to currency totals stored as BigInteger strings in PlayerPrefs, opening the FBI
 * popup, moving a chosen character with a smoke effect, and recording which background is
 * centered. Character movement spans two steps: charactermovementClose marks the chosen index in
 * charmoveBool and hides the character, and the charmovefunction coroutine it starts reads those
 * flags half a second later to show the character again. knowWhatIsCentered keeps the floor1 to
 * floor7 flags so that at most one is true per call.
 */
using System.Numerics;
using Boomlagoon.JSON;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using UnityEngine;
using AudienceNetwork;
using Almer.Security;
using UnityEngine.Advertisements;
using Prime31;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

// MAIN FUNCTIONS

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Coroutine that waits `wait` seconds and then tries up to three ad sources in turn. It runs
    /// only once PlayerPrefs "didtutorialfinish" equals 1; GetInt gives 0 for a missing key, so
    /// nothing shows before that flag is written. AdMob is used if its interstitial is ready.
    /// Otherwise an Audience Network interstitial is requested, and if that fails the Unity Ads
    /// "gamelaunch" placement is shown, but only if it is ready. WaitForSeconds runs on scaled
    /// time, so a timeScale of 0 holds the coroutine here.
    /// </summary>
    IEnumerator waitforadmob(float wait)
    {
        yield return new WaitForSeconds(wait);

        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            if(AdMob.isInterstitialReady())
            {
                AdMob.displayInterstitial();
            }
            else
            {
                // Each fallback pass builds a new InterstitialAd and stores it in the field,
                // replacing whatever reference was there before, and registers it with this
                // GameObject.
                this.interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                interstitialAd.Register(this.gameObject);

                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.InterstitialAdDidLoad = delegate ()
                {
                    Debug.Log("Interstitial ad loaded.");
                    this.interstitialAd.Show();
                };
                // Failure is the only path to the third source. If the Unity Ads placement is not
                // ready either, the call ends with no ad shown and no retry.
                interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);
                    if (UnityEngine.Advertisements.Advertisement.IsReady("gamelaunch"))
                    {
                        // Default ShowOptions with no result callback, so whether the player
                        // finished or skipped this ad is never observed here.
                        ShowOptions options2 = new ShowOptions();
                        UnityEngine.Advertisements.Advertisement.Show("gamelaunch", options2);
                    }
                };
                // Impression and click callbacks only log and do not change game state.
                interstitialAd.InterstitialAdWillLogImpression = delegate ()
                {
                    Debug.Log("Interstitial ad logged impression.");
                };
                interstitialAd.InterstitialAdDidClick = delegate ()
                {
                    Debug.Log("Interstitial ad clicked.");
                };

                // Initiate the request to load the ad.
                this.interstitialAd.LoadAd();
            }
        }
    }

    /// <summary>
    /// Adds 5,000,000 to the "gamescore" total kept as a decimal string in PlayerPrefs, saves it
    /// and refreshes the label. BigInteger.Parse throws if the stored value is missing or not an
    /// integer, so the key must already hold a number. The sum is turned into a string and parsed
    /// again, which gives back the same value. Example: stored "120" becomes 5000120, and the label
    /// reads "$ 5000120", since the char '$' plus the string " " joins as text.
    /// </summary>
    public void tempExtra()
    {
        BigInteger flies = (BigInteger.Parse((5000000 + BigInteger.Parse(PlayerPrefs.GetString("gamescore"))).ToString()));
        PlayerPrefs.SetString("gamescore", flies.ToString());
        // The label shows the raw digit string with no grouping, unlike the gems label, which goes
        // through Calculations.
        gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
    }
    /// <summary>
    /// Same flow as tempExtra with a 35-digit increment, far beyond the range of long. That is why
    /// the total is kept as a BigInteger string and not an int or long PlayerPref. Example: stored
    /// "0" becomes that 35-digit value and is saved unchanged.
    /// </summary>
    public void tempSMALLExtra()
    {
        BigInteger flies = (BigInteger.Parse((BigInteger.Parse("90000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"))).ToString()));
        PlayerPrefs.SetString("gamescore", flies.ToString());
        gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
    }
    /// <summary>
    /// Adds 1,000,000 to "gemsscore" the same way. The label text comes from Calculations applied
    /// to the saved string instead of the raw digits. Example: stored "250" is saved as "1000250"
    /// before it is passed to Calculations.
    /// </summary>
    public void tempSMALLExtraDiamond()
    {
        BigInteger flies = (BigInteger.Parse((1000000 + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"))).ToString()));
        PlayerPrefs.SetString("gemsscore", flies.ToString());
        gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
    }

    /// <summary>
    /// Opens the FBI view at its first scene. It activates the root and scene 1, hides scenes 2 and
    /// 3, and shows the waiting popup. Then the sprite of the first five fbicards is reset to
    /// "single_card", so fbicards needs at least five entries or the loop throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void tempFBI()
    {
        fbi.SetActive(true);
        fbiScene1.SetActive(true);
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(false);
        FBIwaitPopUp.SetActive(true);
        for (int i = 0; i < 5; i++)
        {
            fbicards[i].spriteName = "single_card";
        }
    }

    /// <summary>
    /// Closes the character-movement panel and starts the move of the character whose entry in
    /// charactermovementEach is active, for indices 0 to 28. For a match it clears every
    /// charmoveBool flag and smoke effect, flags only that index, shows its smoke, hides its child
    /// object, starts charmovefunction and scrolls the main view to that index's row. If several
    /// entries are active, each later block clears the earlier flags, so only the highest active
    /// index gets its child object shown again by the coroutine.
    /// </summary>
    public void charactermovementClose()
    {
        // Indices 0 to 4 share the top scroll position, y 4. The clipOffset and localPosition are
        // set with opposite signs so the clipping window moves with the panel and the content
        // stays in view.
        if (charactermovementEach[0].activeSelf)
        {
            // Resetting every flag and smoke object first keeps at most one index flagged. The
            // loop bound comes from charmoveBool.Length, so AllGameCharactersSmokeAnim must be at
            // least that long.
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[0] = true;
            AllGameCharactersSmokeAnim[0].SetActive(true);
            // The child object stays hidden while the smoke plays. charmovefunction turns it back
            // on only if this index's flag is still set after its delay.
            AllGameCharactersChildObject[0].SetActive(false);
            // A coroutine is started for each matching block. After the first one handles the
            // flag, later ones find it cleared and change nothing.
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
        }
        if (charactermovementEach[1].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[1] = true;
            AllGameCharactersSmokeAnim[1].SetActive(true);
            AllGameCharactersChildObject[1].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
        }
        if (charactermovementEach[2].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[2] = true;
            AllGameCharactersSmokeAnim[2].SetActive(true);
            AllGameCharactersChildObject[2].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
        }
        if (charactermovementEach[3].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[3] = true;
            AllGameCharactersSmokeAnim[3].SetActive(true);
            AllGameCharactersChildObject[3].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
        }
        if (charactermovementEach[4].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[4] = true;
            AllGameCharactersSmokeAnim[4].SetActive(true);
            AllGameCharactersChildObject[4].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
        }
        if (charactermovementEach[5].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[5] = true;
            AllGameCharactersSmokeAnim[5].SetActive(true);
            AllGameCharactersChildObject[5].SetActive(false);
            StartCoroutine(charmovefunction());
            // From here the scroll targets step by group: indices 5 to 8 use 429.4, 9 to 12 use
            // 856.7, 13 to 16 use 1279.5, 17 to 20 use 1709.5, 21 to 24 use 2134.5 and 25 to 28
            // use 2562.7. Example: index 10 sets clipOffset y to 856.7 and the panel's local y to
            // -856.7.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 429.4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -429.4f, 0);
        }
        if (charactermovementEach[6].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[6] = true;
            AllGameCharactersSmokeAnim[6].SetActive(true);
            AllGameCharactersChildObject[6].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 429.4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -429.4f, 0);
        }
        if (charactermovementEach[7].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[7] = true;
            AllGameCharactersSmokeAnim[7].SetActive(true);
            AllGameCharactersChildObject[7].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 429.4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -429.4f, 0);
        }
        if (charactermovementEach[8].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[8] = true;
            AllGameCharactersSmokeAnim[8].SetActive(true);
            AllGameCharactersChildObject[8].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 429.4f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -429.4f, 0);
        }
        if (charactermovementEach[9].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[9] = true;
            AllGameCharactersSmokeAnim[9].SetActive(true);
            AllGameCharactersChildObject[9].SetActive(false);
            StartCoroutine(charmovefunction());
            // Indices 9 to 12 share the y 856.7 scroll position.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 856.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -856.7f, 0);
        }
        if (charactermovementEach[10].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[10] = true;
            AllGameCharactersSmokeAnim[10].SetActive(true);
            AllGameCharactersChildObject[10].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 856.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -856.7f, 0);
        }
        if (charactermovementEach[11].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[11] = true;
            AllGameCharactersSmokeAnim[11].SetActive(true);
            AllGameCharactersChildObject[11].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 856.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -856.7f, 0);
        }
        if (charactermovementEach[12].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[12] = true;
            AllGameCharactersSmokeAnim[12].SetActive(true);
            AllGameCharactersChildObject[12].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 856.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -856.7f, 0);
        }
        if (charactermovementEach[13].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[13] = true;
            AllGameCharactersSmokeAnim[13].SetActive(true);
            AllGameCharactersChildObject[13].SetActive(false);
            StartCoroutine(charmovefunction());
            // Indices 13 to 16 share the y 1279.5 scroll position.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1279.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1279.5f, 0);
        }
        if (charactermovementEach[14].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[14] = true;
            AllGameCharactersSmokeAnim[14].SetActive(true);
            AllGameCharactersChildObject[14].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1279.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1279.5f, 0);
        }
        if (charactermovementEach[15].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[15] = true;
            AllGameCharactersSmokeAnim[15].SetActive(true);
            AllGameCharactersChildObject[15].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1279.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1279.5f, 0);
        }
        if (charactermovementEach[16].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[16] = true;
            AllGameCharactersSmokeAnim[16].SetActive(true);
            AllGameCharactersChildObject[16].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1279.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1279.5f, 0);
        }
        if (charactermovementEach[17].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[17] = true;
            AllGameCharactersSmokeAnim[17].SetActive(true);
            AllGameCharactersChildObject[17].SetActive(false);
            StartCoroutine(charmovefunction());
            // Indices 17 to 20 share the y 1709.5 scroll position.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1709.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1709.5f, 0);
        }
        if (charactermovementEach[18].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[18] = true;
            AllGameCharactersSmokeAnim[18].SetActive(true);
            AllGameCharactersChildObject[18].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1709.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1709.5f, 0);
        }
        if (charactermovementEach[19].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[19] = true;
            AllGameCharactersSmokeAnim[19].SetActive(true);
            AllGameCharactersChildObject[19].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1709.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1709.5f, 0);
        }
        if (charactermovementEach[20].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[20] = true;
            AllGameCharactersSmokeAnim[20].SetActive(true);
            AllGameCharactersChildObject[20].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1709.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1709.5f, 0);
        }
        if (charactermovementEach[21].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[21] = true;
            AllGameCharactersSmokeAnim[21].SetActive(true);
            AllGameCharactersChildObject[21].SetActive(false);
            StartCoroutine(charmovefunction());
            // Indices 21 to 24 share the y 2134.5 scroll position.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2134.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2134.5f, 0);
        }
        if (charactermovementEach[22].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[22] = true;
            AllGameCharactersSmokeAnim[22].SetActive(true);
            AllGameCharactersChildObject[22].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2134.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2134.5f, 0);
        }
        if (charactermovementEach[23].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[23] = true;
            AllGameCharactersSmokeAnim[23].SetActive(true);
            AllGameCharactersChildObject[23].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2134.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2134.5f, 0);
        }
        if (charactermovementEach[24].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[24] = true;
            AllGameCharactersSmokeAnim[24].SetActive(true);
            AllGameCharactersChildObject[24].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2134.5f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2134.5f, 0);
        }
        if (charactermovementEach[25].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[25] = true;
            AllGameCharactersSmokeAnim[25].SetActive(true);
            AllGameCharactersChildObject[25].SetActive(false);
            StartCoroutine(charmovefunction());
            // Indices 25 to 28 share the y 2562.7 scroll position, the deepest in the list. Any
            // index added past 28 would need its own block here and in charmovefunction.
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2562.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2562.7f, 0);
        }
        if (charactermovementEach[26].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[26] = true;
            AllGameCharactersSmokeAnim[26].SetActive(true);
            AllGameCharactersChildObject[26].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2562.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2562.7f, 0);
        }
        if (charactermovementEach[27].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[27] = true;
            AllGameCharactersSmokeAnim[27].SetActive(true);
            AllGameCharactersChildObject[27].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2562.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2562.7f, 0);
        }
        if (charactermovementEach[28].activeSelf)
        {
            for (int i = 0; i < charmoveBool.Length; i++)
            {
                charmoveBool[i] = false;
                AllGameCharactersSmokeAnim[i].SetActive(false);
            }
            charmoveBool[28] = true;
            AllGameCharactersSmokeAnim[28].SetActive(true);
            AllGameCharactersChildObject[28].SetActive(false);
            StartCoroutine(charmovefunction());
            mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2562.7f);
            mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2562.7f, 0);
        }
        // Runs whether or not any entry matched. It parks the movement object at y -1000, disables
        // its BoxCollider so it can no longer be hit by raycasts, hides the panel and clears
        // charMoveTemp.
        charactermovement1.transform.localPosition = new Vector3(0, -1000, 0);
        charactermovement1.transform.GetComponent<BoxCollider>().enabled = false;
        charactermovement.SetActive(false);
        charMoveTemp = false;
    }

    /// <summary>
    /// Finishes a move that charactermovementClose started. After 0.5 seconds of smoke, each
    /// still-flagged index has its smoke hidden, its child object shown again and its flag cleared.
    /// Clearing the flag keeps a second running instance of this coroutine from acting on the same
    /// index again.
    /// </summary>
    IEnumerator charmovefunction()
    {
        yield return new WaitForSeconds(0.5f);
        // Disabling and then enabling myGrid in the same frame runs its OnDisable and OnEnable
        // handlers. The order matters: enabled is set false before true.
        myGrid.enabled = false;
        myGrid.enabled = true;
        // Each index is checked on its own, so several flagged indices would all be restored in
        // one pass. charactermovementClose leaves at most one flag set when it finishes.
        if (charmoveBool[0] == true)
        {
            AllGameCharactersSmokeAnim[0].SetActive(false);
            AllGameCharactersChildObject[0].SetActive(true);
            charmoveBool[0] = false;
        }
        if (charmoveBool[1] == true)
        {
            AllGameCharactersSmokeAnim[1].SetActive(false);
            AllGameCharactersChildObject[1].SetActive(true);
            charmoveBool[1] = false;
        }
        if (charmoveBool[2] == true)
        {
            AllGameCharactersSmokeAnim[2].SetActive(false);
            AllGameCharactersChildObject[2].SetActive(true);
            charmoveBool[2] = false;
        }
        if (charmoveBool[3] == true)
        {
            AllGameCharactersSmokeAnim[3].SetActive(false);
            AllGameCharactersChildObject[3].SetActive(true);
            charmoveBool[3] = false;
        }
        if (charmoveBool[4] == true)
        {
            AllGameCharactersSmokeAnim[4].SetActive(false);
            AllGameCharactersChildObject[4].SetActive(true);
            charmoveBool[4] = false;
        }
        if (charmoveBool[5] == true)
        {
            AllGameCharactersSmokeAnim[5].SetActive(false);
            AllGameCharactersChildObject[5].SetActive(true);
            charmoveBool[5] = false;
        }
        if (charmoveBool[6] == true)
        {
            AllGameCharactersSmokeAnim[6].SetActive(false);
            AllGameCharactersChildObject[6].SetActive(true);
            charmoveBool[6] = false;
        }
        if (charmoveBool[7] == true)
        {
            AllGameCharactersSmokeAnim[7].SetActive(false);
            AllGameCharactersChildObject[7].SetActive(true);
            charmoveBool[7] = false;
        }
        if (charmoveBool[8] == true)
        {
            AllGameCharactersSmokeAnim[8].SetActive(false);
            AllGameCharactersChildObject[8].SetActive(true);
            charmoveBool[8] = false;
        }
        if (charmoveBool[9] == true)
        {
            AllGameCharactersSmokeAnim[9].SetActive(false);
            AllGameCharactersChildObject[9].SetActive(true);
            charmoveBool[9] = false;
        }
        if (charmoveBool[10] == true)
        {
            AllGameCharactersSmokeAnim[10].SetActive(false);
            AllGameCharactersChildObject[10].SetActive(true);
            charmoveBool[10] = false;
        }
        if (charmoveBool[11] == true)
        {
            AllGameCharactersSmokeAnim[11].SetActive(false);
            AllGameCharactersChildObject[11].SetActive(true);
            charmoveBool[11] = false;
        }
        if (charmoveBool[12] == true)
        {
            AllGameCharactersSmokeAnim[12].SetActive(false);
            AllGameCharactersChildObject[12].SetActive(true);
            charmoveBool[12] = false;
        }
        if (charmoveBool[13] == true)
        {
            AllGameCharactersSmokeAnim[13].SetActive(false);
            AllGameCharactersChildObject[13].SetActive(true);
            charmoveBool[13] = false;
        }
        if (charmoveBool[14] == true)
        {
            AllGameCharactersSmokeAnim[14].SetActive(false);
            AllGameCharactersChildObject[14].SetActive(true);
            charmoveBool[14] = false;
        }
        if (charmoveBool[15] == true)
        {
            AllGameCharactersSmokeAnim[15].SetActive(false);
            AllGameCharactersChildObject[15].SetActive(true);
            charmoveBool[15] = false;
        }
        if (charmoveBool[16] == true)
        {
            AllGameCharactersSmokeAnim[16].SetActive(false);
            AllGameCharactersChildObject[16].SetActive(true);
            charmoveBool[16] = false;
        }
        if (charmoveBool[17] == true)
        {
            AllGameCharactersSmokeAnim[17].SetActive(false);
            AllGameCharactersChildObject[17].SetActive(true);
            charmoveBool[17] = false;
        }
        if (charmoveBool[18] == true)
        {
            AllGameCharactersSmokeAnim[18].SetActive(false);
            AllGameCharactersChildObject[18].SetActive(true);
            charmoveBool[18] = false;
        }
        if (charmoveBool[19] == true)
        {
            AllGameCharactersSmokeAnim[19].SetActive(false);
            AllGameCharactersChildObject[19].SetActive(true);
            charmoveBool[19] = false;
        }
        if (charmoveBool[20] == true)
        {
            AllGameCharactersSmokeAnim[20].SetActive(false);
            AllGameCharactersChildObject[20].SetActive(true);
            charmoveBool[20] = false;
        }
        if (charmoveBool[21] == true)
        {
            AllGameCharactersSmokeAnim[21].SetActive(false);
            AllGameCharactersChildObject[21].SetActive(true);
            charmoveBool[21] = false;
        }
        if (charmoveBool[22] == true)
        {
            AllGameCharactersSmokeAnim[22].SetActive(false);
            AllGameCharactersChildObject[22].SetActive(true);
            charmoveBool[22] = false;
        }
        if (charmoveBool[23] == true)
        {
            AllGameCharactersSmokeAnim[23].SetActive(false);
            AllGameCharactersChildObject[23].SetActive(true);
            charmoveBool[23] = false;
        }
        if (charmoveBool[24] == true)
        {
            AllGameCharactersSmokeAnim[24].SetActive(false);
            AllGameCharactersChildObject[24].SetActive(true);
            charmoveBool[24] = false;
        }
        if (charmoveBool[25] == true)
        {
            AllGameCharactersSmokeAnim[25].SetActive(false);
            AllGameCharactersChildObject[25].SetActive(true);
            charmoveBool[25] = false;
        }
        if (charmoveBool[26] == true)
        {
            AllGameCharactersSmokeAnim[26].SetActive(false);
            AllGameCharactersChildObject[26].SetActive(true);
            charmoveBool[26] = false;
        }
        if (charmoveBool[27] == true)
        {
            AllGameCharactersSmokeAnim[27].SetActive(false);
            AllGameCharactersChildObject[27].SetActive(true);
            charmoveBool[27] = false;
        }
        // Index 28 is the last one handled. Flags past it, if charmoveBool were longer, would be
        // left untouched.
        if (charmoveBool[28] == true)
        {
            AllGameCharactersSmokeAnim[28].SetActive(false);
            AllGameCharactersChildObject[28].SetActive(true);
            charmoveBool[28] = false;
        }
    }

    /// <summary>
    /// Records which background the centering control reports by setting exactly one of floor1 to
    /// floor7 true. floorN matches BGS[N-1], compared by reference through UnityEngine.Object
    /// equality. Example: passing BGS[3] leaves only floor4 true. An object that matches none of
    /// BGS[0] to BGS[6], including null, leaves all seven flags as they were.
    /// </summary>
    public void knowWhatIsCentered(GameObject _centeredItem)
    {
        // Every branch writes all seven flags, so the previous floor is always cleared when a new
        // one is set.
        if (_centeredItem == BGS[0])
        {
            floor1 = true;
            floor2 = false;
            floor3 = false;
            floor4 = false;
            floor5 = false;
            floor6 = false;
            floor7 = false;
        }
        else if (_centeredItem == BGS[1])
        {
            floor1 = false;
            floor2 = true;
            floor3 = false;
            floor4 = false;
            floor5 = false;
            floor6 = false;
            floor7 = false;
        }
        else if (_centeredItem == BGS[2])
        {
            floor1 = false;
            floor2 = false;
            floor3 = true;
            floor4 = false;
            floor5 = false;
            floor6 = false;
            floor7 = false;
        }
        else if (_centeredItem == BGS[3])
        {
            floor1 = false;
            floor2 = false;
            floor3 = false;
            floor4 = true;
            floor5 = false;
            floor6 = false;
            floor7 = false;
        }
        else if (_centeredItem == BGS[4])
        {
            floor1 = false;
            floor2 = false;
            floor3 = false;
            floor4 = false;
            floor5 = true;
            floor6 = false;
            floor7 = false;
        }
        else if (_centeredItem == BGS[5])
        {
            floor1 = false;
            floor2 = false;
            floor3 = false;
            floor4 = false;
            floor5 = false;
            floor6 = true;
            floor7 = false;
        }
        else if (_centeredItem == BGS[6])
        {
            floor1 = false;
            floor2 = false;
            floor3 = false;
            floor4 = false;
            floor5 = false;
            floor6 = false;
            // The last branch, for BGS[6]. BGS needs at least seven entries, because each
            // comparison reads its index before testing.
            floor7 = true;
        }
    }
}
