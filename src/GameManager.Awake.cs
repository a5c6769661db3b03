/*
 * Sets up the game manager when its object loads. It picks a graphics quality level from device
 * memory, then scales the main panel and moves the top icons to match the camera's aspect ratio.
 * It then settles saved PlayerPrefs state: a first-run path wipes every key while the tutorial
 * flag is 0, and a stage counter under "timeronlyonce" seeds timer keys one stage at a time, so
 * older saves gain newer keys without losing earlier ones. With storage settled, it refreshes
 * background colors, keeps the screen awake, and sets the starting panel flags and whether the
 * missions icon shows. reset clears every key and quits, which sends the next launch back through
 * the first-run path.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Unity calls Awake once when the object loads, before any Start method runs, so the layout
    /// and saved keys set here are already in place when other scripts start.
    /// </summary>
    void Awake()
    {
        // Assigned before the layout and storage work, so the reference is set even if a later
        // step throws.
        instance = this;

        // systemMemorySize is in megabytes. Across the three checks, anything under 1200 MB gets
        // quality level 0 and 1200 to 2199 MB gets level 2. At 2200 MB or more the project's
        // default level is kept. For example, a 2048 MB device gets level 2.
        if (SystemInfo.systemMemorySize < 600)
        {
            QualitySettings.SetQualityLevel(0);
        }

        // This band gives the same level 0 as the check above, so together they cover everything
        // under 1200 MB.
        if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200)
        {
            QualitySettings.SetQualityLevel(0);
        }

        if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200)
        {
            QualitySettings.SetQualityLevel(2);
        }

        // aspect is width divided by height, so portrait screens give values below 1. The chain
        // tests exact values and narrow bands in a fixed order, and the first match wins. 0.75,
        // 0.625, 0.5625 and 0.5 are exact in binary, so equality can match when the division lands
        // on them. For example, 768x1024 gives exactly 0.75 and keeps the panel at full scale.
        if(mycamera.aspect == 0.75)
        {
            mainPanel.transform.localScale = new Vector3(1f, 1f, 1f);

        }

        else if(mycamera.aspect >= 0.66 && mycamera.aspect < 0.778)
        {
            // Only these two resolutions are rescaled in this band, and both give aspect 0.667.
            // Any other screen between 0.66 and 0.778 (exactly 0.75 is caught above) keeps the
            // scale the panel had in the scene.
            if(Screen.width == 320 && Screen.height == 480)
            {
                // X is scaled less than Y and Z, so the panel narrows more than it shrinks in
                // height.
                mainPanel.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
            }

            if (Screen.width == 640 && Screen.height == 960)
            {
                mainPanel.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
            }

        }

        else if(mycamera.aspect == 0.625)
        {
            // Exactly 0.625, which 800x1280 gives (800/1280). The band below starts at 0.6 and
            // stops short of 0.625, so the two never overlap.
            mainPanel.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);

        }
		
		else if(mycamera.aspect >= 0.6 && mycamera.aspect < 0.625)
        {
            mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);


        }
		
		else if(mycamera.aspect >= 0.585 && mycamera.aspect < 0.6)
        {
            // The 0.585 to 0.6 band gets an even 0.82 on all axes.
            mainPanel.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);

        }
        else if (mycamera.aspect >= 0.563 && mycamera.aspect < 0.585)
        {
            // 0.563 itself lands in this band. Its lower edge sits just above 0.5625, so this band
            // never overlaps the exact 0.5625 check that follows.
            mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);

        }

        else if(mycamera.aspect == 0.5625)
        {
            // Exactly 0.5625, the ratio of 720x1280 and 1080x1920. Besides the 0.7 scale, eleven
            // icons get fixed local positions. The 0.5 branch and the final else repeat this same
            // scale and these positions, and the 0.4864 band differs only in scale, so a layout
            // change must be made in all four.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);


            // Most row icons share y 200. The magic ball icon sits higher at 320, and the missions
            // icon sits highest at 345.
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 320f, 0f);

            farmIconIcon.transform.localPosition = new Vector3(70f, 200f, 0f);

            menuIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);

            customizeIcon.transform.localPosition = new Vector3(195f, 200f, 0f);

            storeIcon.transform.localPosition = new Vector3(63f, 200f, 0f);

            prestigeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);

            rankingicon.transform.localPosition = new Vector3(-70f, 200f, 0f);

            // The tutorial copies use the same x as their regular icons: farm at 70 and menu at
            // -65. The tutorial farm icon sits at y 196 instead of 200.
            farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);

            menuIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);

            missionsIcon.transform.localPosition = new Vector3(-70f, 345f, 0f);

            menuIconTUT1.transform.localPosition = new Vector3(-65f, 200f, 0f);


        }

        else if (mycamera.aspect > 0.5625 && mycamera.aspect < 0.563)
        {
            // Aspects strictly between 0.5625 and 0.563 reuse the 0.82/0.85 scale of the 0.563 to
            // 0.585 band, and no icon is moved.
            mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);

        }

        else if (mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625)
        {
            // From 0.562 up to just under 0.5625, the 0.64/0.72 scale of the 0.6 to 0.625 band is
            // reused.
            mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);

        }

        else if (mycamera.aspect == 0.5)
        {


            // Exactly 0.5, which 720x1440 or 1080x2160 gives. It uses the same scale and icon
            // positions as the 0.5625 branch.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);


            magicBallIconIcon.transform.localPosition = new Vector3(70f, 320f, 0f);

            farmIconIcon.transform.localPosition = new Vector3(70f, 200f, 0f);

            menuIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);

            customizeIcon.transform.localPosition = new Vector3(195f, 200f, 0f);

            storeIcon.transform.localPosition = new Vector3(63f, 200f, 0f);

            prestigeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);

            rankingicon.transform.localPosition = new Vector3(-70f, 200f, 0f);

            farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);

            menuIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);

            missionsIcon.transform.localPosition = new Vector3(-70f, 345f, 0f);

            menuIconTUT1.transform.localPosition = new Vector3(-65f, 200f, 0f);


        }

        else if (mycamera.aspect > 0.4864 && mycamera.aspect < 0.487)
        {
            // A narrow band around 0.4865, which 1440x2960 gives (1440/2960 ≈ 0.4865). Only the
            // 0.675 panel scale differs from the 0.5625 layout.
            mainPanel.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);


            magicBallIconIcon.transform.localPosition = new Vector3(70f, 320f, 0f);

            farmIconIcon.transform.localPosition = new Vector3(70f, 200f, 0f);

            menuIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);

            customizeIcon.transform.localPosition = new Vector3(195f, 200f, 0f);

            storeIcon.transform.localPosition = new Vector3(63f, 200f, 0f);

            prestigeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);

            rankingicon.transform.localPosition = new Vector3(-70f, 200f, 0f);

            farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);

            menuIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);

            missionsIcon.transform.localPosition = new Vector3(-70f, 345f, 0f);

            menuIconTUT1.transform.localPosition = new Vector3(-65f, 200f, 0f);


        }
        else
        {
            // Reached by every aspect not matched above. That includes values between 0.625 and
            // 0.66, anything from 0.778 up, values between 0.5 and 0.562, values between 0.487 and
            // 0.5, and 0.4864 or below. All of these get the 0.5625 layout.
            mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);


            magicBallIconIcon.transform.localPosition = new Vector3(70f, 320f, 0f);

            farmIconIcon.transform.localPosition = new Vector3(70f, 200f, 0f);

            menuIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);

            customizeIcon.transform.localPosition = new Vector3(195f, 200f, 0f);

            storeIcon.transform.localPosition = new Vector3(63f, 200f, 0f);

            prestigeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);

            rankingicon.transform.localPosition = new Vector3(-70f, 200f, 0f);

            farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);

            menuIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);

            missionsIcon.transform.localPosition = new Vector3(-70f, 345f, 0f);

            menuIconTUT1.transform.localPosition = new Vector3(-65f, 200f, 0f);


        }






        // GetInt returns 0 for a missing key, so a fresh install reads 0 here. At 1, the top and
        // bottom bars and the leader icon are shown. At any other value only the leader icon is
        // hidden, and top and bottom keep their scene state.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            top.SetActive(true);
            bottom.SetActive(true);
            leaderObjectIcon.SetActive(true);

        } else
        {
            leaderObjectIcon.SetActive(false);
        }

        // Runs on a fresh install and whenever the tutorial is unfinished. DeleteAll wipes every
        // saved key, including timeronlyonce, so the staged seeding below restarts from stage 0. A
        // tutorial flag other than 0 or 1 skips this wipe.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("firsttimechannel", 0);
            PlayerPrefs.SetInt("tut8done", 0);
        }
        // The wipe above sets firsttimechannel to 0 whenever the tutorial flag is 0. This test
        // therefore holds exactly when that flag is 0, and the first tutorial panel opens.
        if (PlayerPrefs.GetInt("firsttimechannel") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            newTutorial1.SetActive(true);
        }



        // timeronlyonce works as a stage counter. Each stage is a separate if, not an else-if, and
        // ends by setting the next value. One Awake therefore carries a fresh save from 0 through
        // every stage to 8, while a save already at stage k runs only stages k to 7. A new stage
        // must go last, test the current final value and raise it by one.
        if (PlayerPrefs.GetInt("timeronlyonce") == 0)
        {

            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);


            // These two starting values, 60 and 100, are stored as strings rather than ints, so
            // whatever reads them must parse them.
            PlayerPrefs.SetString("totalhrs", "60");
            PlayerPrefs.SetString("totalcapacity", "100");

            PlayerPrefs.SetString("earnedvalue", "0");

            PlayerPrefs.SetString("sysStringcomment", "0");
            PlayerPrefs.SetString("sysStringmagicmoneyterrotries", "0");
            PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", "0");


          




            // Each timestamp is DateTime.Now.ToBinary() written as a decimal long; after parsing
            // the long, DateTime.FromBinary restores it. Every timer key seeded here starts at the
            // moment of this launch.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());


          


            PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
           

            PlayerPrefs.SetInt("timeronlyonce", 1);
        }


        if (PlayerPrefs.GetInt("timeronlyonce") == 1)
        {

           

            // Overwrites the special food timestamp that stage 0 also writes, and resets its
            // counter. A fresh save and a save already at stage 1 both end up freshly stamped.
            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("specialfoodtimer", 0);

            PlayerPrefs.SetInt("timeronlyonce", 2);
        }


        if (PlayerPrefs.GetInt("timeronlyonce") == 2)
        {
          

            // Stages 2 to 7 each add keys for one more feature. Each pairs an int counter reset to
            // 0 with a sysString timestamp of now.
            PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("specialtwofoodtimer", 0);

            PlayerPrefs.SetInt("timeronlyonce", 3);
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 3)
        {
           

            PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 0);
            PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 0);

            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", 0);
            PlayerPrefs.SetString("sysStringdonutMatchmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", 0);


            PlayerPrefs.SetInt("timeronlyonce", 4);
        }
        if (PlayerPrefs.GetInt("timeronlyonce") == 4)
        {
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);

            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);

            PlayerPrefs.SetInt("magicoperationhourmoney", 0);

            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);

            PlayerPrefs.SetInt("magicgaingems", 0);

            PlayerPrefs.SetInt("magicAdsLimit", 0);

            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicgaingems", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary().ToString());

           
            PlayerPrefs.SetInt("timeronlyonce", 5);
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 5)
        {
            PlayerPrefs.SetInt("dailygiftperclicktwohoursmoney", 0);

            PlayerPrefs.SetString("sysStringdailygiftmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetInt("dailygiftterrotriestwohoursmoney", 0);

            PlayerPrefs.SetString("sysStringdailygiftmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetInt("dailygiftreward", 0);

            PlayerPrefs.SetString("sysStringdailygiftreward", System.DateTime.Now.ToBinary().ToString());


            PlayerPrefs.SetInt("timeronlyonce", 6);
        }

        if (PlayerPrefs.GetInt("timeronlyonce") == 6)
        {
            // Stage 6 seeds the 24-hour key plus 30 mini game slots (0 to 29) and 21 reward slots
            // (0 to 20). Each gets a 0 counter here and a timestamp below. Adding a slot needs
            // both the int key and its matching sysString key.
            PlayerPrefs.SetInt("miniGame24Hrs", 0);
            PlayerPrefs.SetInt("miniGame0Time", 0);
            PlayerPrefs.SetInt("miniGame1Time", 0);
            PlayerPrefs.SetInt("miniGame2Time", 0);
            PlayerPrefs.SetInt("miniGame3Time", 0);
            PlayerPrefs.SetInt("miniGame4Time", 0);
            PlayerPrefs.SetInt("miniGame5Time", 0);
            PlayerPrefs.SetInt("miniGame6Time", 0);
            PlayerPrefs.SetInt("miniGame7Time", 0);
            PlayerPrefs.SetInt("miniGame8Time", 0);
            PlayerPrefs.SetInt("miniGame9Time", 0);
            PlayerPrefs.SetInt("miniGame10Time", 0);
            PlayerPrefs.SetInt("miniGame11Time", 0);
            PlayerPrefs.SetInt("miniGame12Time", 0);
            PlayerPrefs.SetInt("miniGame13Time", 0);
            PlayerPrefs.SetInt("miniGame14Time", 0);
            PlayerPrefs.SetInt("miniGame15Time", 0);
            PlayerPrefs.SetInt("miniGame16Time", 0);
            PlayerPrefs.SetInt("miniGame17Time", 0);
            PlayerPrefs.SetInt("miniGame18Time", 0);
            PlayerPrefs.SetInt("miniGame19Time", 0);
            PlayerPrefs.SetInt("miniGame20Time", 0);
            PlayerPrefs.SetInt("miniGame21Time", 0);
            PlayerPrefs.SetInt("miniGame22Time", 0);
            PlayerPrefs.SetInt("miniGame23Time", 0);
            PlayerPrefs.SetInt("miniGame24Time", 0);
            PlayerPrefs.SetInt("miniGame25Time", 0);
            PlayerPrefs.SetInt("miniGame26Time", 0);
            PlayerPrefs.SetInt("miniGame27Time", 0);
            PlayerPrefs.SetInt("miniGame28Time", 0);
            PlayerPrefs.SetInt("miniGame29Time", 0);
            PlayerPrefs.SetInt("miniGameReward0Time", 0);
            PlayerPrefs.SetInt("miniGameReward1Time", 0);
            PlayerPrefs.SetInt("miniGameReward2Time", 0);
            PlayerPrefs.SetInt("miniGameReward3Time", 0);
            PlayerPrefs.SetInt("miniGameReward4Time", 0);
            PlayerPrefs.SetInt("miniGameReward5Time", 0);
            PlayerPrefs.SetInt("miniGameReward6Time", 0);
            PlayerPrefs.SetInt("miniGameReward7Time", 0);
            PlayerPrefs.SetInt("miniGameReward8Time", 0);
            PlayerPrefs.SetInt("miniGameReward9Time", 0);
            PlayerPrefs.SetInt("miniGameReward10Time", 0);
            PlayerPrefs.SetInt("miniGameReward11Time", 0);
            PlayerPrefs.SetInt("miniGameReward12Time", 0);
            PlayerPrefs.SetInt("miniGameReward13Time", 0);
            PlayerPrefs.SetInt("miniGameReward14Time", 0);
            PlayerPrefs.SetInt("miniGameReward15Time", 0);
            PlayerPrefs.SetInt("miniGameReward16Time", 0);
            PlayerPrefs.SetInt("miniGameReward17Time", 0);
            PlayerPrefs.SetInt("miniGameReward18Time", 0);
            PlayerPrefs.SetInt("miniGameReward19Time", 0);
            PlayerPrefs.SetInt("miniGameReward20Time", 0);

            // Each timestamp key is the counter's key name prefixed with sysString.
            PlayerPrefs.SetString("sysStringminiGame24Hrs", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetString("sysStringminiGame0Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame1Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame2Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame3Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame4Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame5Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame6Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame7Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame8Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame9Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame10Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame11Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame12Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame13Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame14Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame15Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame16Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame17Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame18Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame19Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame20Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame21Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame22Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame23Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame24Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame25Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame26Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame27Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame28Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGame29Time", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetString("sysStringminiGameReward0Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward1Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward2Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward3Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward4Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward5Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward6Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward7Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward8Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward9Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward10Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward11Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward12Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward13Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward14Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward15Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward16Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward17Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward18Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward19Time", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringminiGameReward20Time", System.DateTime.Now.ToBinary().ToString());

            // Stage 7 is the last stage seeded, so every save leaves this method with the counter
            // at 8.
            PlayerPrefs.SetInt("timeronlyonce", 7);
        }


        if (PlayerPrefs.GetInt("timeronlyonce") == 7)
        {
            PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
            PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());

            PlayerPrefs.SetInt("timeronlyonce", 8);
        }




            // Called only after the layout and all stored keys above are in place.
            changeBGcolors();
        Prime31.EtceteraAndroid.cancelNotification(-1);
        // Screen.sleepTimeout is a global setting, so dimming stays off for the whole session, not
        // only this scene.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // The three flags start with territoryBool as the only one set to true.
        territoryBool = true;
        reputationBool = false;
        operationBool = false;

        // This method never sets rewardfirsttime, so after a first-run wipe it reads 0 and the
        // missions icon starts hidden.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {           
                missionsIcon.SetActive(true);           
        } else
        {
            missionsIcon.SetActive(false);
        }
    }
    /// <summary>
    /// Wipes every saved key and exits. Application.Quit has no effect in the Editor. On the next
    /// launch didtutorialfinish reads 0, so Awake takes the first-run path, opens the first
    /// tutorial panel and reseeds every timer stage from 0.
    /// </summary>
    public void reset(){
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}






}
