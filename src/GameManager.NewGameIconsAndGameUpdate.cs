/*
 * Handles taps on new-game icons 21 to 28 and runs a status pass over the game's persisted state.
 * Each icon handler reads the PlayerPrefs level for its slot. A level above zero opens the
 * new-game popup at its first page and marks the slot in newGamePopupBool; otherwise it forwards
 * to a location-specific click method. GameUpdate reads PlayerPrefs flags and scores to toggle UI,
 * advance tutorial steps, raise one-time FBI popups and start repeating autoclicker invokes, with
 * bool fields guarding each invoke while they stay set. It also consumes static flags from the
 * billing and Facebook listeners and resets them after acting.
 */
using Prime31;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Opens the new-game popup for slot 21 only when its stored territory level is above zero;
    /// otherwise control passes to KarachiPakistanClick. The stored string must parse as an
    /// integer, or BigInteger.Parse throws before any UI changes.
    /// </summary>
    public void NewGameIcon21Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            // Every page is hidden first so that only page 0 is visible afterwards; newGamePages
            // needs at least one element or the index below throws.
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            // Clears the first title input and label so the popup opens empty, and a name entered
            // for an earlier slot does not carry over.
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            // Records slot 21 as the slot the popup was opened for. newGamePopupBool needs at
            // least 29 entries because these handlers write indices 21 through 28.
            newGamePopupBool[21] = true;
            // The CountDownTimer singleton instance must already be assigned, or this line throws
            // a NullReferenceException.
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);

        }
        else
        {
            KarachiPakistanClick();
        }

    }

    /// <summary>
    /// Same flow as slot 21, using key territoriesLevel22 and index 22; a level of 0 or below calls
    /// GranadaSpainClick instead.
    /// </summary>
    public void NewGameIcon22Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[22] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);

        }
        else
        {
            GranadaSpainClick();
        }

    }

    /// <summary>
    /// Example: territoriesLevel23 stored as "3" gives 3 &gt; 0, so the popup opens and
    /// newGamePopupBool[23] is set. A stored "0" calls PhuketThailandClick instead.
    /// </summary>
    public void NewGameIcon23Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[23] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            PhuketThailandClick();
        }

    }

    /// <summary>
    /// Slot 24 follows the same pattern; a level that is not above zero falls through to
    /// CairoEgyptClick.
    /// </summary>
    public void NewGameIcon24Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[24] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            CairoEgyptClick();
        }

    }

    /// <summary>
    /// Slot 25 falls back to CavitePhillipinesClick. The comparison is done on BigInteger, so
    /// stored levels beyond the int range still compare correctly.
    /// </summary>
    public void NewGameIcon25Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[25] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            CavitePhillipinesClick();
        }

    }

    /// <summary>
    /// Slot 26 uses territoriesLevel26 and index 26, with CaracasVenezuelaClick as its fallback.
    /// </summary>
    public void NewGameIcon26Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[26] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            CaracasVenezuelaClick();
        }

    }

    /// <summary>
    /// Slot 27 uses territoriesLevel27 and index 27, with TunisTunisiaClick as its fallback.
    /// </summary>
    public void NewGameIcon27Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[27] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            TunisTunisiaClick();
        }
    }

    /// <summary>
    /// Slot 28 writes index 28, the highest index any handler uses, and falls back to
    /// MogadishuSomaliaClick.
    /// </summary>
    public void NewGameIcon28Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);
            for (int i = 0; i < newGamePages.Length; i++)
            {
                newGamePages[i].SetActive(false);
            }
            newGamePages[0].SetActive(true);

            uiinputNameObject.SetActive(false);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }
            newGamePopupTitleLabelUIn[0].value = string.Empty;
            newGameTitleLabel[0].text = string.Empty;
            menuItemLabelObject.SetActive(true);
            for (int i = 0; i < mewGameTransperentBox.Length; i++)
            {
                mewGameTransperentBox[i].gameObject.SetActive(false);
            }

            newGamePopupBool[28] = true;
            CountDownTimer.instance.newGamePopupNoValue = true;
            newGamePopupPagesBtn.SetActive(true);
        }
        else
        {
            MogadishuSomaliaClick();
        }
    }

    /// <summary>
    /// Returns the GameObject whose collider the mouse ray hits first, or null when nothing is hit.
    /// The hit parameter holds contact details only when the result is non-null.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        // mycamera must be assigned; ScreenPointToRay maps the mouse pixel position to a ray
        // leaving that camera.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        // No max distance is passed, so this overload uses Physics.Raycast's default, unlimited
        // range.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    /// <summary>
    /// Each block reads PlayerPrefs again and sets UI state from it. Blocks that start repeating
    /// invokes or coroutines are guarded by a bool field or a stored flag, so repeated calls do not
    /// schedule the same work twice while the guard stays set.
    /// </summary>
    void GameUpdate()
    {
        // The magic ball icon shows only when both prefs are 0 and magicbufferbool is false; if
        // any one of the three is set, the icon is hidden.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            magicBallIcon.SetActive(true);
        }
        else
        {
            magicBallIcon.SetActive(false);
        }



        // Advances tutorial step 9 to step 10 once the score passes 10000. The activeSelf check
        // limits this to while step 9 is on screen, so later calls skip it. Example: a score of
        // 10001 with newTutorial9 active hides it, logs newTutorial09 and shows newTutorial10.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 10000 && newTutorial9.activeSelf == true)
        {
            newTutorial9.SetActive(false);
            FlurryAnalytics.logEvent("newTutorial09");
            newTutorial10.SetActive(true);
        }


        // Same pattern for step 14 to step 15 with a threshold of 9700. The test is strict
        // greater-than, so a score of exactly 9700 does not advance.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 9700 && newTutorial14.activeSelf == true)
        {
            newTutorial14.SetActive(false);
            FlurryAnalytics.logEvent("newTutorial14");
            newTutorial15.SetActive(true);
        }

        // This is the first of five threshold checks against fbiride1 through fbiride5. Each is
        // latched by its own fbi flag, so it shows once, and a non-zero noFbiOnpurchase suppresses
        // all of them. Example: FBIscore 500 with fbiride1 300 and fbiride2 600 fires only this
        // block and writes fbi1 = 1. A score past several thresholds fires each of them in the
        // same call, and all of them leave the same popup state.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            // Resets the first five fbicards entries to the single_card sprite, so the array needs
            // at least five elements.
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi1", 1);
            // Every FBI block writes trackfbi the same way, so it records that some threshold
            // fired, not which one.
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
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
            PlayerPrefs.SetInt("fbi2", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }


        // The third threshold uses fbiride3 and latches on fbi3; it is otherwise identical to the
        // blocks before it.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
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
            PlayerPrefs.SetInt("fbi3", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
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
            PlayerPrefs.SetInt("fbi4", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }


        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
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
            PlayerPrefs.SetInt("fbi5", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        // autoclicker and autoclickerauto share autoClickerBool. When both prefs are 1, only
        // tapautoclicker is scheduled, because this block runs first and sets the guard. The
        // invoke starts after one second and repeats every second.
        if (PlayerPrefs.GetInt("autoclicker") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclicker", 1f, 1f);

            autoClickerBool = true;
        }


        if (PlayerPrefs.GetInt("autoclickerauto") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclickerauto", 1f, 1f);
            autoClickerBool = true;
        }



        // Schedules AutoClickerLifeCommon every 0.1 seconds while a timer is under its limit: 60
        // for autoclicker, 30 for autoclickerauto. The two blocks share ontimeonce, so only the
        // first one that matches schedules it.
        if (tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1 && ontimeonce == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", .1f, .1f);
            ontimeonce = true;
        }

        if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1 && ontimeonce == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", .1f, .1f);
            ontimeonce = true;
        }


        // These toggles are recomputed on every call, so a change to autoclickerlifeonce or
        // autoclickerlifeon shows up on the next call.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            autoClickLifeOn.SetActive(true);
            autoClickLifeOff.SetActive(false);
        }
        else
        {
            autoClickLifeOn.SetActive(false);
            autoClickLifeOff.SetActive(true);
        }

        // This path has its own guard, ontime, instead of ontimeonce, and requires autoclicker to
        // be 0, so it is independent of the timer blocks above.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1 && ontime == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", .1f, .1f);
            ontime = true;
        }



        // Handles seven prestige slots. A price object shows while its bongBarValue is below 4;
        // for example, bongBarValue3 = 4 hides PrestigepriceObjects[3]. The array needs at least
        // seven entries.
        for (int i = 0; i < 7; i++)
        {
            if (PlayerPrefs.GetInt("bongBarValue" + i) < 4)
            {
                PrestigepriceObjects[i].SetActive(true);
            }
            else
            {
                PrestigepriceObjects[i].SetActive(false);
            }
        }

        // The else branch hides only bongMenu and leaves bongActiveDeactive in its current state.
        if (PlayerPrefs.GetInt("firstRestart") == 1)
        {
            bongMenu.SetActive(true);
            bongActiveDeactive.SetActive(true);
        }
        else
        {
            bongMenu.SetActive(false);
        }

        // Mission updates run on every call, after the prestige and bong blocks and before the
        // autoclicker three and four blocks.
        commonUpdateMissions();

        if (PlayerPrefs.GetInt("autoclickerthree") == 1 && autoClickerBoolthree == false)
        {

            InvokeRepeating("tapautoclickerthree", 1f, 1f);

            autoClickerBoolthree = true;
        }

        // Unlike the first autoclickers, these effect invokes also need a mouse press during this
        // call, since GetMouseButtonDown is true only on the frame the button goes down. Variant
        // three schedules commonclickereffectthree; variant four below schedules
        // commonclickereffect.
        if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1 && ontimeoncethree == false && Input.GetMouseButtonDown(0))
        {
            InvokeRepeating("commonclickereffectthree", .1f, .1f);
            ontimeoncethree = true;
        }
        if (PlayerPrefs.GetInt("autoclickerfour") == 1 && autoClickerBoolfour == false)
        {

            InvokeRepeating("tapautoclickerfour", 1f, 1f);

            autoClickerBoolfour = true;
        }

        if (tapautoclickertimerfour < 10 && PlayerPrefs.GetInt("autoclickerfour") == 1 && ontimeoncefour == false && Input.GetMouseButtonDown(0))
        {
            InvokeRepeating("commonclickereffect", .1f, .1f);
            ontimeoncefour = true;
        }


        // Starts the mission icon coroutine once autoclicker types one, three and four are all
        // off, the gift claim is hidden and gamelevel is at least 2. Writing missionIcon = 1 keeps
        // later calls out of this block.
        if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && PlayerPrefs.GetInt("autoclickerfour") == 0 && ClaimGift.activeSelf == false && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionIcon") == 0)
        {
            StartCoroutine(missioniconfunction());
            PlayerPrefs.SetInt("missionIcon", 1);
        }

        // nobanner is a static flag on GoogleIABEventListener that is consumed here and reset, so
        // the banners are torn down once each time it is set. The AdViewTest teardown is skipped
        // when facebookNoBannerBool is true.
        if (GoogleIABEventListener.nobanner)
        {
            if (!facebookNoBannerBool)
            {
                AdViewTest.instance.OnDestroy();
            }
            AdMob.destroyBanner();
            GoogleIABEventListener.nobanner = false;
        }

        // fglogin is cleared right after the request is issued, not inside the callback, so one
        // getMe request goes out each time the flag is set, whatever its outcome.
        if (FacebookEventListener.fglogin)
        {
            Prime31.Facebook.instance.getMe((error, result) =>
            {
                // On an error or a null result the callback returns early, leaving the stored
                // userid and username unchanged and the login button visible.
                if (error != null)
                    return;

                if (result == null)
                    return;

                _userId = result.id;
                _username = result.name;
                // Persists the id and name in PlayerPrefs. The _userId and _username fields are
                // assigned before RegisteredUser is called.
                PlayerPrefs.SetString("userid", _userId);
                PlayerPrefs.SetString("username", _username);

                Debug.Log("me Graph Request finished: " + _userId);

                Debug.Log(result);
                RegisteredUser();

                fbLoginBtn.SetActive(false);

            });
            FacebookEventListener.fglogin = false;
        }
    }

}
