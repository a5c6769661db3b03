/*
 * Handles the clicks that open and switch the store, settings, leaderboard, farm and rewards
 * panels. The entry clicks share one guard: a panel opens only when none of a long list of panels
 * and popups is active, so these panels do not open over another open one. Values that must
 * persist live in PlayerPrefs, and large amounts are kept as decimal strings that are parsed into
 * BigInteger. The online leaderboard runs as a chain of coroutines: the user's score is registered
 * first, and then the ranking list and the user's own rank are fetched. Collecting the farm moves
 * the earned value into the scores, checks mission thresholds and then clears the earned value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using Random = System.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Opens the store on the gems tab, but only when none of the listed panels or popups is
    /// visible; otherwise the click does nothing.
    /// </summary>
    public void GemsClick()
    {
        // The same list of checks is repeated in RankingClick, leaderboardClick and FarmClick, so
        // a new popup must be added to every copy for all four clicks to be blocked while it
        // shows.
        if (!Reputation.activeSelf &&
            !Territory.activeSelf &&
            !Operations.activeSelf &&
            !customization.activeSelf &&
            !farm.activeSelf &&
            !store.activeSelf &&
            !ClaimGift.activeSelf &&
            !fbi.activeSelf &&
            !commonPopUp.activeSelf &&
            !MagicBallPopUp.activeSelf &&
            !inlinewebView.activeSelf &&
            !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf &&
            !fbiGreen.activeSelf &&
            !fbiRed.activeSelf &&
            !fbiclaimReward.activeSelf &&
            !leaderboard.activeSelf &&
            !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf &&
            !presstigePopUP.activeSelf &&
            !storePopUp.activeSelf &&
            !resetgamepopUp.activeSelf &&
            !rewardsPopUp.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf &&
            !restartGameYesNoPopUp.activeSelf &&
            !customizePopup.activeSelf &&
            !languagePopUp.activeSelf &&
            !newTutorial2.activeSelf &&
            !noAdPopUpCust.activeSelf &&
            !autoclickerPopUpAuto.activeSelf &&
            !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf &&
            !mileBonusPopup.activeSelf &&
            !bongmenupopup.activeSelf &&
            !storeNofificationIconPopup.activeSelf &&
            !moreGamesPopup.activeSelf &&
            !newTutorial3.activeSelf &&
            !missionsPopup.activeSelf)
        {
            
            store.SetActive(true);

            storeCoinsScroll.SetActive(false);
            settingScroll.SetActive(false);

            // Each tab has an up and a down object; the gems tab is set up and the coins tab down
            // to mark gems as the selected tab.
            storeCoinsTabUp.SetActive(false);
            storeCoinsTabDown.SetActive(true);
            storeGemsTabUp.SetActive(true);
            storeGemsTabDown.SetActive(false);

            storeGemsScroll.SetActive(true);
            storeCoinsObject.SetActive(true);
            storeGemsObject.SetActive(true);
            
            storeSettingLabel.text = "store";
        }
    }

    /// <summary>
    /// Switches an open store to the gems tab with the same object states as GemsClick, without the
    /// guard and without changing the store label.
    /// </summary>
    public void StoreSubGemsClick()
    {
        storeCoinsScroll.SetActive(false);
        settingScroll.SetActive(false);

        storeCoinsTabUp.SetActive(false);
        storeCoinsTabDown.SetActive(true);
        storeGemsTabUp.SetActive(true);
        storeGemsTabDown.SetActive(false);

        storeGemsScroll.SetActive(true);
        storeCoinsObject.SetActive(true);
        storeGemsObject.SetActive(true);
    }

    public void StoreClose()
    {
        store.SetActive(false);
    }

    /// <summary>
    /// Opens the store from the store popup, hiding that popup and the Reputation, Operations and
    /// Territory panels; StoreTabClick runs before StoreSubCoinsClick selects the coins view.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        StoreTabClick();
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
        StoreSubCoinsClick();
        missionsPopup.SetActive(false);
        storeSettingLabel.text = "store";
    }

    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }

    /// <summary>
    /// Opens the store on the gems tab from the gems popup, also hiding the prestige popup and the
    /// three main panels.
    /// </summary>
    public void gemsPopUpClick()
    {
        gemsPopUp.SetActive(false);
        store.SetActive(true);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
        StoreSubGemsClick();
        presstigePopUP.SetActive(false);
        storeSettingLabel.text = "store";
    }

    public void gemsPopUpClose()
    {
        gemsPopUp.SetActive(false);
    }


    /// <summary>
    /// Reuses the store panel as the settings screen: after the guard passes, it closes the other
    /// panels, shows only the settings scroll and sets the label to "settings".
    /// </summary>
    public void RankingClick()
    {
        if (!Reputation.activeSelf &&
            !Territory.activeSelf &&
            !Operations.activeSelf &&
            !customization.activeSelf &&
            !farm.activeSelf &&
            !store.activeSelf &&
            !ClaimGift.activeSelf &&
            !fbi.activeSelf &&
            !commonPopUp.activeSelf &&
            !MagicBallPopUp.activeSelf &&
            !inlinewebView.activeSelf &&
            !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf &&
            !fbiGreen.activeSelf &&
            !fbiRed.activeSelf &&
            !fbiclaimReward.activeSelf &&
            !leaderboard.activeSelf &&
            !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf &&
            !presstigePopUP.activeSelf &&
            !storePopUp.activeSelf &&
            !resetgamepopUp.activeSelf &&
            !rewardsPopUp.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf &&
            !restartGameYesNoPopUp.activeSelf &&
            !customizePopup.activeSelf &&
            !languagePopUp.activeSelf &&
            !newTutorial2.activeSelf &&
            !noAdPopUpCust.activeSelf &&
            !autoclickerPopUpAuto.activeSelf &&
            !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf &&
            !mileBonusPopup.activeSelf &&
            !bongmenupopup.activeSelf &&
            !storeNofificationIconPopup.activeSelf &&
            !moreGamesPopup.activeSelf &&
            !newTutorial3.activeSelf &&
            !missionsPopup.activeSelf)
        {
            MagicBallVideoClose();
            leaderboardClose();
            PersitageClose();
            missionsClose();
            presstigePopUPClose();
            TeritoryClose();
            ReputationClose();
            OperationsClose();
            FarmClose();
            CustomizeClose();
            StoreClose();
            store.SetActive(true);

            storeCoinsScroll.SetActive(false);
            settingScroll.SetActive(true);

            storeGemsScroll.SetActive(false);
            storeCoinsObject.SetActive(false);
            storeGemsObject.SetActive(false);
            RewardsClose();

            // The sound and music toggles mirror the stored ints: 0 shows the off object and 1 the
            // on object. A missing key reads as 0 and shows off, and any other value leaves both
            // objects as they were.
            if (PlayerPrefs.GetInt("sound") == 0)
            {
                Soundon.SetActive(false);
                Soundoff.SetActive(true);
            }

            else if (PlayerPrefs.GetInt("sound") == 1)
            {
                Soundon.SetActive(true);
                Soundoff.SetActive(false);
            }

            if (PlayerPrefs.GetInt("music") == 0)
            {
                Musicon.SetActive(false);
                Musicoff.SetActive(true);
            }

            else if (PlayerPrefs.GetInt("music") == 1)
            {
                Musicon.SetActive(true);
                Musicoff.SetActive(false);
            }
            storeSettingLabel.text = "settings";
        }
    }

    /// <summary>
    /// Runs the same steps as RankingClick without the guard, so it also works while another panel
    /// is open, because it closes them first.
    /// </summary>
    public void RankingTabClick()
    {
        MagicBallVideoClose();
        leaderboardClose();
        PersitageClose();
        missionsClose();
        presstigePopUPClose();
        TeritoryClose();
        ReputationClose();
        OperationsClose();
        FarmClose();
        CustomizeClose();
        StoreClose();
        store.SetActive(true);

        storeCoinsScroll.SetActive(false);
        settingScroll.SetActive(true);

        storeGemsScroll.SetActive(false);
        storeCoinsObject.SetActive(false);
        storeGemsObject.SetActive(false);
        RewardsClose();

        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }
        storeSettingLabel.text = "settings";
    }

    /// <summary>
    /// Opens the leaderboard on the offline tab after the guard passes. It shows the player's
    /// formatted score, records an analytics event and enables the UICenterOnChild component on
    /// LeaderBoardObjects[60], which needs that array to hold at least 61 items.
    /// </summary>
    public void leaderboardClick()
    {
        if (!Reputation.activeSelf &&
            !Territory.activeSelf &&
            !Operations.activeSelf &&
            !customization.activeSelf &&
            !farm.activeSelf &&
            !store.activeSelf &&
            !ClaimGift.activeSelf &&
            !fbi.activeSelf &&
            !commonPopUp.activeSelf &&
            !MagicBallPopUp.activeSelf &&
            !inlinewebView.activeSelf &&
            !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf &&
            !fbiGreen.activeSelf &&
            !fbiRed.activeSelf &&
            !fbiclaimReward.activeSelf &&
            !leaderboard.activeSelf &&
            !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf &&
            !presstigePopUP.activeSelf &&
            !storePopUp.activeSelf &&
            !resetgamepopUp.activeSelf &&
            !rewardsPopUp.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf &&
            !restartGameYesNoPopUp.activeSelf &&
            !customizePopup.activeSelf &&
            !languagePopUp.activeSelf &&
            !newTutorial2.activeSelf &&
            !noAdPopUpCust.activeSelf &&
            !autoclickerPopUpAuto.activeSelf &&
            !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf &&
            !mileBonusPopup.activeSelf &&
            !bongmenupopup.activeSelf &&
            !storeNofificationIconPopup.activeSelf &&
            !moreGamesPopup.activeSelf &&
            !newTutorial3.activeSelf &&
            !missionsPopup.activeSelf)
        {
            leaderboard.SetActive(true);

            leaderboardScrollOffline.SetActive(true);
            leaderboardScrollOnline.SetActive(false);

            leaderboardOfflineUp.SetActive(true);
            leaderboardOfflineDown.SetActive(false);
            leaderboardOnlineUp.SetActive(false);
            leaderboardOnlineDown.SetActive(true);
            fbLoginBtn.SetActive(false);

            leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));

            leaderBoardCalculation();
            Analytics.CustomEvent("leaderboard.earth");

            LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
        }
    }

    public void leaderboardOfflineClick()
    {
        leaderboardScrollOffline.SetActive(true);
        leaderboardScrollOnline.SetActive(false);

        leaderboardOfflineUp.SetActive(true);
        leaderboardOfflineDown.SetActive(false);
        leaderboardOnlineUp.SetActive(false);
        leaderboardOnlineDown.SetActive(true);
        fbLoginBtn.SetActive(false);

        leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
        leaderBoardCalculation();
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }

    /// <summary>
    /// Switches to the online tab. With a stored user id, the score is registered and the loading
    /// object is shown, and the online scroll appears only when CheckfetchRankList receives the
    /// list. Without an id, the login button is shown instead.
    /// </summary>
    public void leaderboardOnlineClick()
    {
        leaderboardScrollOffline.SetActive(false);

        leaderboardOfflineUp.SetActive(false);
        leaderboardOfflineDown.SetActive(true);
        leaderboardOnlineUp.SetActive(true);
        leaderboardOnlineDown.SetActive(false);

        if (PlayerPrefs.GetString("userid") != string.Empty)
        {
            RegisteredUser();
            fbLoginBtn.SetActive(false);
            leadloading.SetActive(true);
        }
        else
        {
            fbLoginBtn.SetActive(true);
        }
    }

    /// <summary>
    /// FacebookCombo.init is called before the login request, which asks only for the email read
    /// permission.
    /// </summary>
    public void fbLoginBtnClick()
    {
        FacebookCombo.init();

        string[] readPermissions = {
            "email"
        };
        FacebookCombo.loginWithReadPermissions(readPermissions);
    }

    /// <summary>
    /// Starts the coroutine by its name string, so renaming CheckfetchRankList without updating
    /// this string stops it from running.
    /// </summary>
    void fetchRankList()
    {
        StartCoroutine("CheckfetchRankList");
    }

    /// <summary>
    /// Downloads the ranking list as one comma-separated text and fills leaderboardValues in order.
    /// Even positions get the text as is and odd positions get it formatted by Calculations. For
    /// example, "a,5000,b,300," splits into five pieces: pieces 0 to 3 are written, and the last,
    /// empty piece is skipped.
    /// </summary>
    IEnumerator CheckfetchRankList()
    {
        var url = "http://leaderboard.example/cafeTycoon/fetchscorelist.php";

        var check = new WWW(url);

        // Yielding on the WWW object waits until the request finishes, so the text below is read
        // only after the response arrives.
        yield return check;

        Debug.Log(check.text);
        leadloading.SetActive(false);
        leaderboardScrollOnline.SetActive(true);
        string valuesStringManipulated = check.text;

        tempvaluestrings = valuesStringManipulated.Split(',');

        // The loop stops one short of the last piece, so leaderboardValues needs at least as many
        // entries as there are pieces minus one.
        for (var i = 0; i < tempvaluestrings.Length - 1; i++)
        {
            tempvaluestrings[i] = tempvaluestrings[i].Trim();

            if (i % 2 == 0)
            {
                leaderboardValues[i].text = tempvaluestrings[i];
            }

            else
            {
                leaderboardValues[i].text = Calculations(tempvaluestrings[i]);
            }
        }

    }

    void fetchRankuser()
    {
        StartCoroutine("CheckfetchRank");
    }

    /// <summary>
    /// Asks for the user's rank. A rank above 100 shows the extra row,
    /// LeaderBoardObjectsOnline[100], with the rank and with the stored name and score in
    /// leaderboardValues[200] and [201]; otherwise that row is hidden.
    /// </summary>
    IEnumerator CheckfetchRank()
    {
        // The user id is escaped so characters such as spaces or "&" do not break the query
        // string.
        var url = "http://leaderboard.example/cafeTycoon/getrank.php?userid=" + Uri.EscapeDataString(PlayerPrefs.GetString("userid"));

        var check = new WWW(url);

        yield return check;

        Debug.Log(check.text);

        // int.Parse throws on a response that is not a whole number, which ends the coroutine
        // before either branch runs.
        if (int.Parse(check.text) > 100)
        {
            LeaderBoardObjectsOnline[100].SetActive(true);
            leaderBoardPlayersrank.text = "# " + check.text;
            leaderboardValues[200].text = PlayerPrefs.GetString("username");
            leaderboardValues[201].text = PlayerPrefs.GetString("gamescore");

        }
        else
        {
            LeaderBoardObjectsOnline[100].SetActive(false);
        }

    }

    void RegisteredUser()
    {
        StartCoroutine("CheckRegisteredUser");
    }

    /// <summary>
    /// Sends the user id, name and current score as escaped query values, then starts both fetches
    /// once the request completes. The response is not read, so the fetches start even if
    /// registration failed.
    /// </summary>
    IEnumerator CheckRegisteredUser()
    {
        var url = "http://leaderboard.example/cafeTycoon/registeruser.php?userid=" + Uri.EscapeDataString(PlayerPrefs.GetString("userid")) + "&username=" + Uri.EscapeDataString(PlayerPrefs.GetString("username")) + "&score=" + Uri.EscapeDataString(PlayerPrefs.GetString("gamescore"));

        var check = new WWW(url);

        yield return check;
        fetchRankList();

        fetchRankuser();
    }

    public void leaderboardClose()
    {
        leaderboard.SetActive(false);
    }

    /// <summary>
    /// Opens the farm panel. When capacity and hours are both above zero, it sizes farmindicator
    /// and shows or hides the full-farm notification. The capacity check also keeps the division
    /// below from dividing by zero.
    /// </summary>
    public void FarmClick()
    {
        if (!Reputation.activeSelf &&
            !Territory.activeSelf &&
            !Operations.activeSelf &&
            !customization.activeSelf &&
            !farm.activeSelf &&
            !store.activeSelf &&
            !ClaimGift.activeSelf &&
            !fbi.activeSelf &&
            !commonPopUp.activeSelf &&
            !MagicBallPopUp.activeSelf &&
            !inlinewebView.activeSelf &&
            !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf &&
            !fbiGreen.activeSelf &&
            !fbiRed.activeSelf &&
            !fbiclaimReward.activeSelf &&
            !leaderboard.activeSelf &&
            !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf &&
            !presstigePopUP.activeSelf &&
            !storePopUp.activeSelf &&
            !resetgamepopUp.activeSelf &&
            !rewardsPopUp.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf &&
            !restartGameYesNoPopUp.activeSelf &&
            !customizePopup.activeSelf &&
            !languagePopUp.activeSelf &&
            !newTutorial2.activeSelf &&
            !noAdPopUpCust.activeSelf &&
            !autoclickerPopUpAuto.activeSelf &&
            !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf &&
            !mileBonusPopup.activeSelf &&
            !bongmenupopup.activeSelf &&
            !storeNofificationIconPopup.activeSelf &&
            !moreGamesPopup.activeSelf &&
            !newTutorial3.activeSelf &&
            !missionsPopup.activeSelf)
        {
            farm.SetActive(true);
           if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) >  BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))> BigInteger.Parse("0"))
            {
                // The fill ratio is on a 0 to 125 scale: earned * 125 / capacity, rounded down by
                // BigInteger division. For example, earned 400 with capacity 1000 gives 50000 /
                // 1000 = 50.
                BigInteger tempcapcompare1 = BigInteger.Multiply
                (
                      BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),
                     BigInteger.Parse("125"));

                BigInteger tempcapcompare = BigInteger.Divide(tempcapcompare1,
                    BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

                farmindicator.transform.localScale = new Vector3(int.Parse(tempcapcompare.ToString()), 1, 1);

                // When the farm is full, the scale is pinned at 125 and earnedvalue is lowered to
                // totalcapacity. For example, 1300 earned with capacity 1000 is stored as 1000.
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    farmindicator.transform.localScale = new Vector3(125, 1, 1);
                    // The watch-ad object is shown only once the tutorial flag is 1.
                    if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
                    {
                        watchAnAdFarm.SetActive(true);
                    }
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));

                    commonlabeloperationvalues();
                    farmNotification.SetActive(true);
                }
                else
                {
                    farmNotification.SetActive(false);
                    commonlabeloperationvalues();
                    watchAnAdFarm.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Hides the farm; while the tutorial flag is 0, newTutorial17 is shown.
    /// </summary>
    public void FarmClose()
    {
        farm.SetActive(false);
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            newTutorial17.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the farm before calling OperationsClick, then shows newTutorial17 if the tutorial flag
    /// is 0.
    /// </summary>
    public void increaseFarmClick()
    {
        farm.SetActive(false);
        OperationsClick();
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            newTutorial17.SetActive(true);
        }
    }

    /// <summary>
    /// Moves the farm's earned value plus a bonus into both gamescore and FBIscore, grows
    /// levelindicate, checks the earnings missions and then resets the farm. earnedvalue is read
    /// throughout, so it is cleared only at the end.
    /// </summary>
    public void collectFarmClick()
    {
        // Spawns the floating label at the tap position before the panel is hidden.
        commonCashMission();
        farm.SetActive(false);

        // The bonus is earned * bongPercentageValue1 / 100. For example, 2000 earned at 15 gives
        // 300. collectFarmmynumber3 is a field, so it is cleared first and stays 0 when
        // bongBarValue1 is 0.
        collectFarmmynumber3 = BigInteger.Zero;
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
            BigInteger tempMultiplyfarm6 = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),
                BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
            collectFarmmynumber3 = BigInteger.Divide(tempMultiplyfarm6, BigInteger.Parse("100"));

        }


        // For example, gamescore 10000 with 2000 earned and a bonus of 300 gives 12300; FBIscore
        // gets the same 2300 added.
        BigInteger mynumber3farm =(
            BigInteger.Parse(PlayerPrefs.GetString("gamescore")) +
            BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) +collectFarmmynumber3);
        
        // The sum is stored back as decimal text, the form in which all large amounts are kept in
        // PlayerPrefs.
        PlayerPrefs.SetString("gamescore", mynumber3farm.ToString());

         tempmynumberfarm = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) +collectFarmmynumber3;
        PlayerPrefs.SetString("FBIscore", tempmynumberfarm.ToString());

        // Scores of up to six digits use CalculationBelow for the label, and longer ones use
        // Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {

            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        
        // levelindicate grows by the smaller of earned and capacity. For example, 1200 earned with
        // capacity 1000 adds 1000, while 800 earned adds 800.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {
             tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) +
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
        }
        else
        {
            tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) +
                              BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
        }

//mission completed for earning 50 k

        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("50000") &&
            PlayerPrefs.GetInt("completed16") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            //Mission---6

            PlayerPrefs.SetInt("completedmission6task2", 1);

            // Each mission check needs the earned amount at or above its threshold, its own
            // completedN flag still 0, the previous mission marked complete and
            // missionNexttimerbuffer at or below 0. Setting completedN to 1 keeps it from firing
            // again.
            missionPopup.SetActive(true);
            missionPopupLabel.text = mission6task2;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed16", 1);
        }
        //Mission---14
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000") &&
            PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            // The same pattern repeats with larger thresholds. Several missions can fire in one
            // collect, each starting its own popup coroutine and overwriting missionPopupLabel, so
            // the last one that fires sets the text.
            PlayerPrefs.SetInt("completedmission14task1", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission14task1;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed39", 1);
        }
        //mission----18

        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000") &&
            PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission18task1", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission18task1;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed51", 1);
        }
        //mission---22

        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("1000000000000000000") &&
            PlayerPrefs.GetInt("completed63") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission22task1", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission22task1;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed63", 1);
        }
//mission---26

        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000000000") &&
            PlayerPrefs.GetInt("completed77") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission26task3", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission26task3;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed77", 1);
        }
        //mission---27
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("100000000000000000000000") &&
            PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission27task2", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission27task2;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed79", 1);
        }
        //mission---30
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("500000000000000000000000") &&
            PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
        {
            PlayerPrefs.SetInt("completedmission30task1", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission30task1;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed87", 1);
        }

        //mission---33
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("100000000000000000000000000") &&
            PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 &&
            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            PlayerPrefs.SetInt("completedmission33task3", 1);

            missionPopup.SetActive(true);
            missionPopupLabel.text = mission33task3;
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed98", 1);
        }

        // The reset comes after all the checks: the countdown counter and farmtime go to 0,
        // earnedvalue to "0", and the current time is saved under sysString as DateTime.ToBinary
        // text.
        CountDownTimer.instance.counterValue = 0;

        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", 0.ToString());
        
        commonlabeloperationvalues();
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());

        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            newTutorial17.SetActive(true);
        }

    }

    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    /// <summary>
    /// Casts a ray from the camera through the mouse position and, on a hit, creates a copy of
    /// labels[3] at the hit point under myobjectpos5. Nothing is spawned when the ray hits no
    /// collider.
    /// </summary>
    void commonCashMission()
    {
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            myObject1 = Instantiate(labels[3], new Vector3(hit.point.x, hit.point.y, hit.point.z),
                Quaternion.identity);
            myObject1.transform.parent = myobjectpos5.transform;
            // Setting transform.parent keeps the world scale by changing localScale, so localScale
            // is reset to 1 afterwards.
            myObject1.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    
    public void RewardsClick()
    {
rewardsPopUp.SetActive(true);
    }

    /// <summary>
    /// The settings clicks also call this, so the rewards popup closes when settings open.
    /// </summary>
    public void RewardsClose()
    {
        rewardsPopUp.SetActive(false);
    }
    
}
