/*
 * Declares the state of a Unity MonoBehaviour: one static GameManager reference, a large set of
 * public references to scene objects, cameras, audio, labels, sprites and inputs, and private
 * counters, flags and BigInteger temporaries. There are no methods here, so this code fixes no
 * order of calls. Each field holds its type's default or the shown initializer until Unity
 * serialization or other code sets it. Public fields of serializable types take the values saved
 * on the component in the Inspector, while private fields are not serialized. Large amounts are
 * held as System.Numerics.BigInteger, which cannot overflow, while timers and counters are 32-bit
 * ints.
 */
using System;
using UnityEngine;
using System.Security.Cryptography;
using GameSparks.Api.Requests;
using System.Numerics;
using AudienceNetwork;
using UnityEngine.Advertisements;
using System.Net.NetworkInformation;
using UnityEngine.UI;
using Facebook.Unity;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Static, so one reference is shared by every GameManager component, and Unity neither
	/// serializes it nor shows it in the Inspector. It stays null until code assigns it. If the
	/// component it points to is destroyed, Unity's overloaded equality makes it compare equal to
	/// null.
	/// </summary>
	public static GameManager instance;

	/// <summary>
	/// Private and without SerializeField, so Unity does not save these references. They start null
	/// and only code can set them, unlike the public GameObject fields below, which are filled from
	/// the Inspector.
	/// </summary>
	GameObject target;
	GameObject myObject1, myObject2, myObject3,myObject4,myObject5;
	GameObject myObject6;
	/// <summary>
	/// Public fields of Unity object types are serialized, so the reference wired in the Inspector
	/// is restored when the scene loads. A slot left unassigned is null, and any member access
	/// through it throws at run time.
	/// </summary>
	public Camera mycamera;

	public GameObject Reputation,Territory,Operations,customization,store,earthObject,inlinewebView,ClaimGift;
	public GameObject fbi,fbiScene1,fbiScene2,fbiScene3,fbiRedBtn,fbiGreenBtn;
	public GameObject farm;
	public GameObject storeScrollView,myobjectposweedbox,commonPopUp,MagicBallPopUp;

	public GameObject myobjectpos,magicballSprite,magicBallIcon,magicballiconSprite,farmIcon;

	public UILabel greenLabel,redLabel,wildcardLabel,gameLevelLabel;
	public UILabel fbiclaimRewardlabel,gameScoreLabel,territoryLabel,farmTotalCapacity,farmTotalHours,convertGameScoreLabel;
	public GameObject farmScrollView;
	/// <summary>
	/// Serialized arrays keep the length and elements set in the Inspector. Nothing here ties the
	/// length of this array to the BoxCollider and UIDragScrollView arrays below, so an index valid
	/// for one is valid for the others only if the Inspector setup matches.
	/// </summary>
	public GameObject[] BGS;
	public BoxCollider[] BGSBC;
	public UIDragScrollView[] BGSUDSV;
	public GameObject[] labels;
	public GameObject[] BGColorBgs;
	public GameObject[] PrestigepriceObjects;
	public GameObject[] restartGameActive;
	public GameObject[] customizeShowAdObjects;
	public UILabel magicballLabel;
	public UILabel bongTotalValueLabel,targetpresstigeLabel,currentpresstigeLabel;

	/// <summary>
	/// Each declaration creates two independent arrays. An index taken from one array is valid in
	/// its partner only when both were given the same length in the Inspector.
	/// </summary>
	public GameObject[] TeritoryNormalObject,TeritoryQuestionObject;
	public GameObject[] ReputationNormalObject,ReputationQuestionObject;
	public GameObject[] OperationsNormalObject,OperationsQuestionObject;
	public GameObject mainMenu;
	public GameObject weedpacket;
	public AudioSource audio,BgAudio,mycameraAS;
	public AudioClip weedclick,smokeweeed,cheers;
	public GameObject autoclickerPopUp;
	public GameObject clockmovement,autoclickertime,farmUnlockpopup,Soundon,Soundoff;

	public GameObject myobjectpos1,fbiGreen,fbiRed,fbiclaimReward,top,farmNotification,bottom;

	/// <summary>
	/// Seventeen separate fields across this line and the next, ten here and seven after, rather
	/// than an array. Each must be assigned on its own in the Inspector, and none can be reached by
	/// an index in a loop.
	/// </summary>
	public GameObject newTutorial1,newTutorial2,newTutorial3,newTutorial4,newTutorial5,newTutorial6,newTutorial7,newTutorial8,newTutorial9,newTutorial10;
	public GameObject newTutorial11,newTutorial12,newTutorial13,newTutorial14,newTutorial15,newTutorial16,newTutorial17;

	public GameObject QuitApplication,storewaitPopUp;
	public GameObject bongPrestiage;
	public GameObject presstigePopUP,autoClickLife,autoClickLifeOn,autoClickLifeOff;
	public GameObject storePopUp,bongMenu,restartGameDactive;

	public GameObject resetgamepopUp,resetgameCheatdeathpopUp,CheatBtnActive,CheatBtnDeactive,bongActiveDeactive;
	public GameObject restartGameYesNoPopUp;

	public UILabel BongsEarnedLabel,BongsEarnedCheatDeathLabel;
	public UILabel prestigelevelLabel,prestigelevelLabelflower;
	public GameObject bonus,bonusprefab,bonusParent;
	public GameObject storeWatchAdActive,customizePopup,storeWatchAdActiveDeactive;

	public UILabel playerNameLabel,channelLabel,iconLabel;

	public GameObject myobjectpos2,myobjectpos3;
	public GameObject languagePopUp,languagePopUpPopUP;

	public GameObject farmIconIcon,magicBallIconIcon,menuIcon,customizeIcon,storeIcon,prestigeIcon,rankingicon;

	/// <summary>
	/// Int32 is the same type as int, and the explicit 0 matches the default a private int field
	/// already gets. In unchecked arithmetic the count wraps from 2,147,483,647 to -2,147,483,648
	/// on the next increment.
	/// </summary>
	private Int32 tapCount = 0;
	int  gamescore;
	int timer;
	int fbiCardvalue;
	public UILabel ReputationCustmLabel,TerritoryCustmLabel,OperationsCustmLabel;
	public UISprite[] fbicards;

	public GameObject autoclickerPopUpAuto,watchAdpopup;
	public GameObject createNewGamePopUp,settingScroll;
	/// <summary>
	/// Because this field is public and serialized, the value saved on the component replaces the 0
	/// initializer when the object loads. The same holds for the public bool fields initialized to
	/// false, such as ISinterStartBool and ISinterOperBool.
	/// </summary>
	public float tapsPerSecond = 0.00f;
	public GameObject myobjectpos4,storeNofificationIcon,noAdPopUp;
	public UILabel bongsYouget,storeCashBoost,storeExtraBoost,storeCrazyBoost,storeSuperCrazyBoost,reputationCashBoost,watchAdpopupLabel,storeVideoLabel,terrotoryLabel;
	public UILabel leaderBoardPlayerScore;
	public UILabel bongmenupicevalue,moneyYougat,BongsCoinsEarnedCheatDeathLabel;

	/// <summary>
	/// Private, so this reference is null on every load until code assigns it. It cannot be set
	/// from the Inspector.
	/// </summary>
	private GameObject moneyLabelObject;
	public GameObject mileBonusPopup,bongmenupopup,watchAnAdFarm,storeNofificationIconPopup,moreGamesPopup,Musicon,Musicoff;
	int changeBGtimer;
	int threedays,sevendays,twelvedays,onedays,BGChangeCount;
	private string tempNewGameName;
	public GameObject founderMale, founderFemale, RepfounderMale, RepfounderFemale;

	public GameObject[] earthChar1XAnim,earthChar2XAnim,earthChar3XAnim;
	public GameObject noAdPopUpCust;
	public bool ISinterStartBool = false,ISinterOperBool = false;
	public GameObject farmproductioniap;
	public GameObject autoClickerForveriap;
	public GameObject normalTUTYesNo;
	public GameObject prestigeCompletePopup,employeeInfoPopup;
	public UILabel employeeInfoChannellabel;
	public UILabel mileBonusPopupLabel;
	public GameObject menuIconTUT1,farmIconIconTUT,RepfounderMalePopUp,RepfounderFemalePopUp,FBIwaitPopUp;
	public GameObject doneEditPopup,editLayerPopUp,edittutorial1,edittutorial2,edittutorial3,edittutorial4,edittutorial5,editTUTYesNo,earthediticonTUT2,earthediticonTUT3,earthediticonTUT4,earthediticonTUT5;
	public GameObject newGamePopup;
	public UIInput[] newGamePopupTitleLabelUIn;
	public UILabel[] newGamePopupTerritoriesLabel;
	public UISprite[] mewGameTransperentBox,newGamePopupTerritoriesSprite;
	/// <summary>
	/// As serialized fields, the lengths and per-element values of these bool arrays come from the
	/// Inspector. The two arrays declared here are sized independently.
	/// </summary>
	public bool[] newGamePopupBool,iconSelectionBool;
	public GameObject customizeScrollViewSetValues,menuIconTUT;
	private int adBufferTimer;
	public GameObject newGameNoLabelPopUp,maleAniObject,femaleAniObject,mainPanel,commonIAPPopup;
	public GameObject watchAdpopupperSec,watchAdpopupperClick,watchAdpopupdoubleBalance,earthEditPopup,newGameNoIconPopUp;
	public GameObject uiinputNameObject;
	int ymax;
	public GameObject[] AllGameCharacters;
	public GameObject[] AllGameCharactersSmokeAnim,AllGameCharactersChildObject;
	public GameObject operationGiftPopup;
	public GameObject[] claimGiftsProps;
	public GameObject[] activateobjects;
	public UILabel BongsCoinsEarnedLabel;
	public GameObject mainScrollViewSetValues;
	public GameObject[] LeaderBoardObjects;
	public GameObject[] reputationInfo,reputationInfoObject;
	public GameObject founderMaleStand,founderFemaleStand;

	public GameObject gemsYesNoPopUp,gemsPopUp,storeCoinsScroll,storeCoinsTabUp,storeCoinsTabDown,storeGemsScroll,storeGemsTabUp,storeGemsTabDown;
	public GameObject storeCoinsObject,storeGemsObject;
	public UILabel gemsScoreLabel;
	public UILabel gemsYesNoPopupLabel;
	public bool[] gemsYesNoBool;
	public bool[] commentsBool;

	public GameObject iconCashierNormal,iconCashierGrey;
	public GameObject cashRegisterPopUp,checkOperationPopUp;

	public GameObject missionsPopup,missionsmission, missionsReward,missionsIcon;

	public GameObject missioniconPopup;
	public bool[] missionClickBool;
	public UILabel missionmissionLabel;
	public UILabel missionrewardLabel;
	public UILabel mission1SkipLabel;
	public UILabel mission2SkipLabel;
	public UILabel mission3SkipLabel;

	public GameObject mission1SkipPopup;
	public GameObject mission2SkipPopup;
	public GameObject mission3SkipPopup,autoclickerPopUpthree;
	public GameObject missionPopup,Label2xTimerImage,autoclickerPopUpfour;
	public UILabel missionPopupLabel;

	public GameObject menuItemLabelObject;
	public GameObject missionWaitObject,clockmovementmission;

	public GameObject FBIgemsYesNoPopUp,FBIgemsPopUp,FBIstore;
	public UILabel FBIgemsYesNoPopupLabel;
	public bool[] FBIgemsYesNoBool;

	/// <summary>
	/// Sixteen individually named references. The numeric suffixes skip values, so they do not form
	/// a contiguous range from which code could compute a field or index.
	/// </summary>
	public GameObject iPhoneX1Object,iPhoneX2Object,iPhoneX3Object,iPhoneX4Object,iPhoneX5Object,iPhoneX6Object,iPhoneX7Object,iPhoneX12Object,iPhoneX23Object,iPhoneX24Object,iPhoneX25Object,iPhoneX26Object,iPhoneX27Object,iPhoneX28Object,iPhoneX29Object,iPhoneX30Object;

	public UILabel storeSettingLabel;
	public GameObject reviewPopUp,ReviewIOS;
	public GameObject myobjectpos5;

	public GameObject missionsCompletePopUp,missionPlayRewardObject,missionRewardObject,missionClaimBtn,missionOpenBtn;
	public UI2DSpriteAnimation missionPlay,missionPlayReward,dailyGiftPlayReward;

	public GameObject specialDealPopup,deal1,deal2,deal21,deal22,deal3,deal31,deal32,deal4,deal5,deal6,deal6normal,deal6noauto,deal7,deal8,deal81,deal82,deal9,deal9normal,deal9noauto,dealnormal91,dealnormal92,dealnoauto91,dealnoauto92,deal10,deal101,deal102;
	public UILabel specialDealLabel,specialDeal1EDeal1Label,specialDeal1CDeal2Label,specialDeal2EDeal1Label,specialDeal2CDeal2Label,specialDeal3CDeal2Label,specialDeal5SDeal2Label,specialDeal7CDeal2Label,specialDeal8SDeal2Label,specialDeal10CDeal1Label;
	public GameObject specialDealObject;

	public GameObject fbLoginBtn;

	public GameObject leaderboard,leaderboardScrollOffline,leaderboardScrollOnline;
	public GameObject leaderboardOfflineUp,leaderboardOfflineDown,leaderboardOnlineUp,leaderboardOnlineDown;
	public GameObject[] LeaderBoardObjectsOnline;
	public UILabel leaderBoardPlayersrank;
	/// <summary>
	/// Private and unserialized, so this array starts as null, not empty. Reading Length or an
	/// element before code assigns an array throws a NullReferenceException.
	/// </summary>
	private string[] tempvaluestrings;

	public GameObject[] dailyGiftCorrectObject;
	public UISprite[] dailyGiftTransperntBox;
	public int pegionObjectTimer;

	public GameObject RewardfbiReduced,RewardfbiDouble,WatchAdRewardfbiReduced,WatchAdRewardfbiDouble;
	public GameObject charactermovement,charactermovement1,charactermovement2;
	public UILabel tut7Label1,tut7Label2,tut7Label3;

	public UILabel eventTitleLabel;
	public UILabel eventDescriptionLabel,eventChoiceoneLabel,eventChoiceOneEffectLabel,eventChoiceOneTwoEffectLabel,eventChoiceTwoLabel,eventChoiceTwoEffectLabel,eventChoiceTwoTwoEffectLabel;
	public BoxCollider myobjectposparentweed;

	public GameObject RepfounderMaleTUT,RepfounderFemaleTUT;
	public GameObject LeaderBoardOnlineBtn;
	public GameObject reviewPopUpZero;
	public GameObject reviewPopUpOne;
	public GameObject reviewPopUptwo;
	public GameObject reviewPopUpthree;
	public GameObject[] reviewPopUpStars;
	public GameObject ReviewAndroid;
	public GameObject[] thinkingBubbleObjects,normalBubbleObject;
	public GameObject eventPopUp;

	public bool[] eventPerClickBool;
	public bool[] eventPerSecBool;

	/// <summary>
	/// A serialized int array, so the values saved in the Inspector are the starting values each
	/// time the component loads. Code changes to it last only for that run.
	/// </summary>
	public int[] timerVLD;
	public UISprite eventSprite;


	private int tempVariable;
	/// <summary>
	/// BigInteger fields without an initializer still start at zero, because the default value of
	/// the BigInteger struct represents 0. The explicit BigInteger.Zero initializers elsewhere give
	/// the same value.
	/// </summary>
	private BigInteger tempmynumbertempevent1;
	private BigInteger tempmynumbertempevent2,totaltempindicategamescoreevent;
	private int eventrandomvalue;

	/// <summary>
	/// Private and unserialized, so this reference is null until code assigns it.
	/// </summary>
	private UICenterOnChild myGrid;

	private BigInteger totaltempindicate,tempindicatefun;
	private BigInteger totaltempindicategamescore,tempmynumber61,tempmynumber62,totaltempindicategamescoreFBI;
	private BigInteger tempmynumbertempmp3,tempmynumbertempmp4,tempmynumbertempmp5,tempmynumbertempmp6,tempmynumbertempmp7,tempmynumbertempmp8;
	private BigInteger totaltempindicateearthScore,totaltempindicateearthScoreONE,totaltempindicateearthScoreTWO;
	private BigInteger totaltempindicateearthScoreFBI,totaltempindicateearthScoreFBIONE,totaltempindicateearthScoreFBITWO;
	private BigInteger tempindicateearth1,tempindicateearthONE,tempindicateearthTWO;
	private BigInteger tempmynumbertempmp9,tempmynumbertempmp10;
	private BigInteger cashboost,extraBoost,crazyBoost,superCrazyBoost;
	private bool autoClickerBool;
	/// <summary>
	/// BigInteger has arbitrary precision, so values keep growing past the int range. For example,
	/// 2,147,483,647 + 1 stays 2,147,483,648 here, where unchecked int addition gives
	/// -2,147,483,648. The last field, collectFarmmynumber3, has no initializer but still starts at
	/// zero.
	/// </summary>
	private BigInteger tempmynumber = BigInteger.Zero, tempmynumber2 = BigInteger.Zero, tempmynumbertemp1 = BigInteger.Zero, tempmynumbertemp2 = BigInteger.Zero, tempmynumbertemp3 = BigInteger.Zero,collectFarmmynumber3;
	private BigInteger temptimeClick;
	private BigInteger temptimeClick1,temptimeClick2,temptimeClick3;
	private bool calimGiftOnce;
    private BigInteger mytatalreputmumberone;
	private BigInteger tempmynumbertemptemp3 = BigInteger.Zero, tempmynumbertemptemp4 = BigInteger.Zero,tempmynumber57 = BigInteger.Zero,tempmynumber58= BigInteger.Zero;
	public GameObject spinObjectPopup;
	public GameObject luckySpinPopup;
	public GameObject ranEventOneMoment;
	public GameObject ranEventNormal;
	public GameObject newGamePopupPagesBtn;
	public GameObject[] newGamePopupItemsTittled,newGamePopupItemsUnTittled;
	public GameObject[] commonIAPPopupLables;
	public UILabel[] newGameTitleLabel;
	public GameObject[] newGamePages,newGameNextActive,newGameNextDeactive;
	public UILabel[] claimgiftLabel;
	public GameObject watchAdpopupOperationCapacity;
	public GameObject watchAdpopupOperationHour;
	public GameObject watchAdpopupGainGems;
	private BigInteger temptimeClickFBI;

	// Operations

	public GameObject[] operationActiveObjects,operationActiveObjectsDustAnim;
	public GameObject[] operationClaimGiftProps;
	public UILabel[] operationClaimGiftLabel;

	public GameObject skipAdmagicball,skipAdmagicballGray;
	public UILabel skipAdmagicballLabel;

	public UILabel[] reputationLevel,reputationPrice,reputationBenifit,reputationMainNames;
    public UIInput[] reputationPpoUpNames;

	/// <summary>
	/// Serialized sprite arrays whose lengths are set in the Inspector. Neither array's length is
	/// tied to the other's.
	/// </summary>
	public UISprite[] reputationTransperntBox,reputationLock;

	public UILabel[] BubbleObjectLabel;
	public UILabel[] territoriesLevel,territoriesPrice,territoriesBenifit;
	public GameObject[] AllGameCharactersBubbles;
	public UIPanel customizeScrollViewSetValuesUP;
	public UIPanel mainScrollViewSetValuesUP,dailyGiftsScrollViewSetValuesUP;
	public GameObject[] missionsRewards;
	public UILabel[] customizePropsUnlockLabel;
	public UISprite[] territoriesTransperntBox,OperationsTransperntBox,rankingTransperntBox,storeTransperntBox;
	public GameObject offerWallRewardPopUP;
	public UILabel offerWallRewardPopUPLabel;
	public UILabel[] PrestigeLevelPercent,PrestigePrice;
	public UISprite[] PrestigeTransperntBox,PrestigeBar;
	public UILabel[] OperationsLevel,OperationsPrice,OperationsBenifit;

	public UISprite[] LanguageTransperntBox,GenderTransperntBox;
	public GameObject[] missionSkipBtn;
	public GameObject leadloading;
	public UILabel[] leaderBoardRankLabels;
	public UILabel[] leaderboardValues;
	public GameObject leaderObjectIcon;

	public GameObject DailyGiftPopUp;
	public GameObject[] miniGameBeans;
	public bool[] miniGameActive;
	public GameObject[] charactermovementEach;
	/// <summary>
	/// This public bool array and the GameObject array above are serialized separately. Pairing
	/// their elements by index assumes equal lengths in the Inspector.
	/// </summary>
	public bool[] charmoveBool;
	int MGfloor1Count;
	int MGfloor2Count;
    int MGfloor3Count;
    int MGfloor4Count;
    int MGfloor5Count;
    int MGfloor6Count;
    int MGfloor7Count;

	public UI2DSprite[] missionIndicator;
	public UILabel[] missionLabel,missionPriceLabel;
	public UISprite[] missionStars,missionCorrect;
	public int[] missionsClickTimer;
	public GameObject dailygift30Reward;
	public GameObject treasureObject,rewardedObject,rewardOpenBtn,rewardsPopUp,dailyGiftClaimBtn,dailyGiftsScrollViewSetValues;


	/// <summary>
	/// Four fields, each given an explicit zero. BigInteger is an immutable value type, so
	/// assigning one of these fields to another copies the number, and changing one afterwards
	/// leaves the other unchanged.
	/// </summary>
	private BigInteger tempindicatevalue = BigInteger.Zero,tempindicatevalue1 = BigInteger.Zero, calculatedvalue= BigInteger.Zero, calculatedvalueBelow= BigInteger.Zero;

	private BigInteger tempindicateearth = BigInteger.Zero,tempmynumbertemptemp5 = BigInteger.Zero, tempmynumbertemptemp6 = BigInteger.Zero,tempmynumbertemptemp5Auto = BigInteger.Zero, tempmynumbertemptemp6Auto = BigInteger.Zero,tempmynumbertemptemp7 = BigInteger.Zero, tempmynumbertemptemp8 = BigInteger.Zero,tempmynumbertemptemp9 = BigInteger.Zero, tempmynumbertemptemp10 = BigInteger.Zero;


	private BigInteger tempmynumber59 = BigInteger.Zero,tempmynumber60= BigInteger.Zero;
	private BigInteger tempmynumberfarm = BigInteger.Zero,tempmynumberauto1 = BigInteger.Zero, tempmynumberauto2= BigInteger.Zero;

	private BigInteger temptimeClick1FBI= BigInteger.Zero,temptimeClick2FBI= BigInteger.Zero,temptimeClick3FBI= BigInteger.Zero;


	private bool oneTimeEnoughPopUpBool;
	private bool bongMenu1Bool,bongMenu2Bool,bongMenu3Bool,bongMenu4Bool,bongMenu5Bool,bongMenu6Bool,bongMenu7Bool;
	private bool territoryBool,reputationBool,operationBool,editmenuNoBubbleBool,waittolevelupdatebool;


	public UISprite levelIndicator;
	public UI2DSprite farmindicator;

	private BigInteger tempmynumber166 = BigInteger.Zero,tempmynumber176 = BigInteger.Zero,tempmynumber186 = BigInteger.Zero;
	private BigInteger mynumber,prestigeTempvalue,bongtempmynumber5;

	private string tatalreput;
	private int bongTempvalue = 0;
	private string territorytotal;

	/// <summary>
	/// Private and not serialized, so this field is null until code creates an ad object. Calling a
	/// member on it before then throws.
	/// </summary>
	private AudienceNetwork.InterstitialAd interstitialAd;

	/// <summary>
	/// Boolean is the same type as bool, and both flags start false, which is already their
	/// default.
	/// </summary>
	private Boolean fbiearthDoublebool= false, fbiearthReducedbool= false;
	private bool magicballvideobool= false,magicBallVideoFarmbool= false,Customizevideobool= false;
	private bool magicBallVideofbiearthReducedbool= false,magicBallVideofbiearthDoublebool= false;

	private bool autoClickerBoolthree= false,ontimeoncethree= false;
	private bool autoClickerBoolfour= false,ontimeoncefour= false;
	public bool magicbufferbool= false;


	/// <summary>
	/// Sixteen private bool fields in one declaration, all set to false. That is already the
	/// default for a bool field, so the initializers do not change the starting state.
	/// </summary>
	private bool ontime= false,ontimeonce= false,floor1= false,floor2= false,floor3= false,floor4= false,floor5= false,floor6= false,floor7= false,floor1Once= false,floor2Once= false,floor3Once= false,floor4Once= false,floor5Once= false,floor6Once= false,floor7Once= false;
	private bool floorOneTimeBubble;


	/// <summary>
	/// Another Int32 counter starting at 0. Because it is private, no Inspector value can change
	/// its start.
	/// </summary>
	private Int32 touchonlycount = 0;


	private bool oneTimeCreateNewGame= false;


	private int ingamewaitTime = 0;
	public GameObject newGameUpdateIconPopUp;
	public GameObject checkConnection;

    /// <summary>
    /// Private ints like this one and the three counters below are not serialized, so each restarts
    /// at 0 whenever the component loads, whatever was stored before.
    /// </summary>
    int tapautoclickertimerAuto=0;
	public bool charMoveTemp = false;


	private Int32 tapautoclickertimerthree = 0;
	private Int32 tapautoclickertimerfour = 0;

	private bool funtimerRunning= false, funtimerDelayRunning= false;


    int magicbuffertime=0;
    int magicbuffertimeStore=0;
    int tapautoclickertimer=0;

	/// <summary>
	/// Public and serialized, so the Inspector value replaces the false initializer when the
	/// component loads.
	/// </summary>
	public bool facebookNoBannerBool = false;

	int floorBubbletime;
	int perclickeventtimer=0,perclickeventtimertarget=0;
	int perseceventtimer=0,perseceventtimertarget=0;

    int MiniGameCount=0;

	/// <summary>
	/// The int literal 0 is turned into a BigInteger through BigInteger's implicit conversion from
	/// int, which gives the same value as BigInteger.Zero.
	/// </summary>
	private BigInteger tempmynumberauto3 = 0,tempmynumberauto4 = 0;

	/// <summary>
	/// These three BigInteger fields hold values beyond int range without overflow. Each starts at
	/// zero through the same implicit conversion.
	/// </summary>
	private BigInteger doublefarmproductionPerSecond=0;
	private BigInteger doublefarmproductioncapacity=0;
	private BigInteger doublefarmproductionearnedvalue=0;

	private BigInteger tempmynumber12,tempmynumber13;

	private BigInteger tempmynumber16 = BigInteger.Zero,tempmynumber17 = BigInteger.Zero,tempmynumber18 = BigInteger.Zero;

	private BigInteger tempmynumber65;

	/// <summary>
	/// Unity serializes public string fields, so the text stored on the component is loaded in
	/// place of the declared null default. Code may overwrite it at run time.
	/// </summary>
	public string _userId;

	/// <summary>
	/// Serialized the same way as _userId. Its value comes from the component's saved data until
	/// code assigns a new one.
	/// </summary>
	public string _username;
}
