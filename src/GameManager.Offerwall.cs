/*
 * Handles offerwall rewards, the share action, and opening the customize and territory panels. The
 * IronSource offerwall reports credits through a callback, and those credits are added to a gem
 * total that is stored as a decimal string in PlayerPrefs and then shown in a reward popup.
 * CustomizeClick and TeritoryClick open their panels only when none of a long list of panels and
 * popups is active. The territory openers record the last chosen tab in three flags, and MenuClick
 * reads those flags to reopen that tab. Most shown values are read from PlayerPrefs string keys
 * and formatted through Calculations before display.
 */
using Prime31;
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{




    /// <summary>
    /// Static Action event that other code can subscribe to. Because it is static, its handler list
    /// belongs to the type rather than to any one GameManager instance.
    /// </summary>
    public static event Action ScreenshotFinishedSaving;

    /// <summary>
    /// Opens the Android native share intent through Prime31's EtceteraAndroid with a fixed
    /// promotional message. The text does not depend on any game state.
    /// </summary>
    void ScreenshotSaved()
    {
        string str = "This game is addictive, give it a try, it's called \"Cafe Tycoon\" link to the game - http://short.example/cafegame #Cafetycoon #android #mivator";
        EtceteraAndroid.shareWithNativeShareIntent(str, string.Empty, "Share");
    }

    #region IronSource Offerwall


    /// <summary>
    /// Handlers for IronSource offerwall callbacks. Availability, open, show-failure,
    /// credit-failure and close events arrive here but change no state. Only
    /// OfferwallAdCreditedEvent acts on its callback.
    /// </summary>
    void OfferwallAvailableEvent(bool canShowOfferwall)
    {

    }

    void OfferwallOpenedEvent()
    {
    }

    void OfferwallShowFailedEvent(IronSourceError error)
    {
    }

    /// <summary>
    /// Adds the credits reported by one offerwall callback to the stored gem total, refreshes the
    /// gem label and shows the reward popup. The dictionary must contain a "credits" key for the
    /// parse below. A "totalCredits" key is read only for the log line.
    /// </summary>
    void OfferwallAdCreditedEvent(Dictionary<string, object> dict)
    {
        Debug.Log("I got OfferwallAdCreditedEvent, current credits = " + dict["credits"] + "totalCredits = " + dict["totalCredits"]);
        // int.Parse throws if the credits value is not an integer string. A malformed callback
        // therefore stops here before any gems are added or any UI changes.
        int gems = int.Parse(dict["credits"].ToString());
        // Zero or negative credits leave the gem total, the label and the popup untouched. Only
        // the log line above records the callback.
        if (gems > 0)
        {
            // The gem total is kept as a BigInteger string, so it can grow past the range of int
            // or long. Example: a stored "gemsscore" of "150" with 20 credits becomes 170 and is
            // saved back as "170".
            System.Numerics.BigInteger newGemScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gemsscore")) +
                System.Numerics.BigInteger.Parse((gems).ToString());
            PlayerPrefs.SetString("gemsscore", newGemScore.ToString());
            // The label is filled from the value just saved, so it shows exactly what PlayerPrefs
            // now holds, formatted by Calculations.
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            // The popup shows the credits from this callback only, not the new gem total.
            offerWallRewardPopUPLabel.text = dict["credits"].ToString();
            offerWallRewardPopUP.SetActive(true);
        }
    }

    void GetOfferwallCreditsFailedEvent(IronSourceError error)
    {
    }
    void OfferwallClosedEvent()
    {
    }

    /// <summary>
    /// Button handler that closes the rewards popup before asking IronSource to show the offerwall
    /// with the placement name "offerwall". Any credits then arrive later through
    /// OfferwallAdCreditedEvent.
    /// </summary>
    public void offerwallClick()
    {
        rewardsPopUp.SetActive(false);
        IronSource.Agent.showOfferwall("offerwall");

    }
    /// <summary>
    /// Hides the reward popup shown by OfferwallAdCreditedEvent. The gem total was already saved
    /// when the popup appeared, so closing it changes no score.
    /// </summary>
    public void offerWallRewardPopUPClose()
    {
        offerWallRewardPopUP.SetActive(false);
    }

    #endregion


    #region ButtonClick
    /// <summary>
    /// Opens the customization panel. It first converts reached levels into per-slot flags, then
    /// shows at most one ad-button object for the lowest slot whose flag is still unset. Flags are
    /// only ever set to 1 here, never cleared, so a slot stays marked after its level key changes.
    /// </summary>
    public void CustomizeClick()
    {
        // The panel opens only when every listed panel and popup is inactive. If any one of them
        // is showing, the click does nothing. TeritoryClick uses the same list, so a popup added
        // to one check must also be added to the other to behave the same.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !leaderboard.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf
            && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !rewardsPopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
            && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !newTutorial2.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
                && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
                && !moreGamesPopup.activeSelf && !newTutorial3.activeSelf && !missionsPopup.activeSelf)
        {

            customization.SetActive(true);

            // Level keys "currentlevel2" to "currentlevel30" map to slot flags "tempCustBtn0" to
            // "tempCustBtn28", with the slot number equal to the level number minus two. Example:
            // currentlevel7 == 1 sets tempCustBtn5 to 1.
            if (PlayerPrefs.GetInt("currentlevel2") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel7") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel12") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel18") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel19") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel20") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn21", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn22", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn23", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel26") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn24", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel27") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn25", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel28") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel29") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn27", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel30") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn28", 1);
            }


            // Clears every ad-button object first. If "customizeShowAdBtn" is not 1, or all 29
            // slot flags are set, the panel opens with none of them visible.
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }

            // The else-if chain picks the first slot, from 0 upward, whose flag is still 0 and
            // shows only that index. Example: with customizeShowAdBtn == 1 and tempCustBtn0 and
            // tempCustBtn1 set, index 2 is shown. Reaching slot 28 needs customizeShowAdObjects to
            // hold at least 29 entries.
            if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[0].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[1].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[2].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[3].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[4].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[5].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[6].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[7].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[8].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[9].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[10].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[11].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[12].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[13].SetActive(true);

            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[14].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[15].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[16].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[17].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[18].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[19].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[20].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[21].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[22].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[23].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[24].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[25].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn26") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[26].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn27") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[27].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn28") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[28].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Hides the customization panel only. The slot flags written by CustomizeClick remain in
    /// PlayerPrefs.
    /// </summary>
    public void CustomizeClose()
    {
        customization.SetActive(false);
    }

    /// <summary>
    /// Reopens the tab chosen last, checking territory, then reputation, then operations. If all
    /// three flags are false, nothing opens. TeritoryClose does not clear territoryBool, so after
    /// closing the territory panel this still reopens it.
    /// </summary>
    public void MenuClick()
    {
        if (territoryBool)
        {
            TeritoryClick();

        }
        else if (reputationBool)
        {
            ReputationClick();
        }
        else if (operationBool)
        {
            OperationsClick();
        }
    }

    /// <summary>
    /// Opens the territory panel behind the same all-popups-closed check as CustomizeClick. It
    /// marks territory as the current tab and refreshes the 29 territory rows. It then counts the
    /// menu click and advances the tutorial if it is still running.
    /// </summary>
    public void TeritoryClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !leaderboard.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf
            && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !rewardsPopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
            && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !newTutorial2.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
                && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
                && !moreGamesPopup.activeSelf && !newTutorial3.activeSelf && !missionsPopup.activeSelf)
        {
            // Only territoryBool is set true, which keeps exactly one of the three tab flags set
            // for MenuClick to read.
            Territory.SetActive(true);
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
            // The row count is fixed at 29. Each territory array and each per-index PlayerPrefs
            // key family ("territoriesPrice", "territoriesBenifit", "territoriesLevel",
            // "newgameiconlabelnames", "newgameiconnames") must cover indexes 0 to 28.
            for (int i = 0; i < 29; i++)
            {
                // Price and benefit are stored as number strings and passed through Calculations
                // for display. The level, by contrast, is shown as the raw stored string.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));

                string resultInString = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
                string[] intArr = new string[resultInString.Length];
                for (int n = 0; n < resultInString.Length; n++)
                {
                    intArr[n] = resultInString[n].ToString();
                }
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
                // These labels do not depend on i, so each pass of the loop writes the same player
                // name and badge name to them.
                channelLabel.text = PlayerPrefs.GetString("playername");
                iconLabel.text = PlayerPrefs.GetString("profilebadgename");
                employeeInfoChannellabel.text = PlayerPrefs.GetString("playername");
                newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
                // A territory with level 1 or more shows its titled item, and one at level 0 or
                // below shows the untitled item. The level string must parse as an int, or
                // int.Parse throws partway through the refresh and leaves later rows unrefreshed.
                if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
                {
                    newGamePopupItemsTittled[i].SetActive(true);
                    newGamePopupItemsUnTittled[i].SetActive(false);
                }
                else
                {
                    newGamePopupItemsTittled[i].SetActive(false);
                    newGamePopupItemsUnTittled[i].SetActive(true);
                }
                // The icon is chosen by sprite name from PlayerPrefs. A stored name that does not
                // match a sprite in the atlas is still assigned as given.
                newGamePopupTerritoriesSprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
            }
            // commonTerritories runs after every row has been refreshed from PlayerPrefs.
            commonTerritories();

            // The menu-click counter increases only when the panel actually opens, not when the
            // guard blocks the click.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            // While "didtutorialfinish" is 0, opening territories moves the tutorial from step 5
            // to step 6 and logs the step-5 event to Flurry. This happens on every open until that
            // key changes.
            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                newTutorial5.SetActive(false);
                FlurryAnalytics.logEvent("newTutorial05");
                newTutorial6.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Switches to the territory tab from inside the menu, hiding the operations and reputation
    /// panels. Unlike TeritoryClick it has no popup check. It also does not count a menu click or
    /// advance the tutorial, but it refreshes the same 29 rows.
    /// </summary>
    public void TeritoryTabClick()
    {
        Territory.SetActive(true);
        Operations.SetActive(false);
        Reputation.SetActive(false);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        // Same per-row refresh as TeritoryClick, with the same 29-entry requirement and the same
        // int.Parse requirement on each stored level.
        for (int i = 0; i < 29; i++)
        {
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
            string resultInString = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
            string[] intArr = new string[resultInString.Length];
            for (int n = 0; n < resultInString.Length; n++)
            {
                intArr[n] = resultInString[n].ToString();
            }
            territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            channelLabel.text = PlayerPrefs.GetString("playername");
            iconLabel.text = PlayerPrefs.GetString("profilebadgename");
            employeeInfoChannellabel.text = PlayerPrefs.GetString("playername");
            newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
            {
                newGamePopupItemsTittled[i].SetActive(true);
                newGamePopupItemsUnTittled[i].SetActive(false);
            }
            else
            {
                newGamePopupItemsTittled[i].SetActive(false);
                newGamePopupItemsUnTittled[i].SetActive(true);
            }
            newGamePopupTerritoriesSprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
        }
        // Runs after the rows are filled, in the same order as TeritoryClick.
        commonTerritories();
    }

    /// <summary>
    /// Hides the panel but leaves territoryBool true, so the next MenuClick reopens territories.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }




    #endregion
}
