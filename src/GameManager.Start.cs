/*
 * Runs once when the GameManager component starts. On the first launch of a save it seeds the
 * persistent game data, and on every launch it applies a chain of one-time data migrations. It
 * then schedules the repeating timers, refreshes the labels, starts the store, ad and analytics
 * SDKs, picks which special-deal cards to show, and turns scene objects on or off from the saved
 * levels and flags. All state is shared through Unity's PlayerPrefs store, and large amounts are
 * kept as decimal strings that are parsed into System.Numerics.BigInteger. The order matters:
 * seeding and migrations must finish before the label, level and activation code reads those keys,
 * and the two totals are cached into fields before the level and label helpers are called.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Unity calls Start once per enabled component, before that component's first Update.
	/// Everything below runs synchronously in one frame. The several hundred PlayerPrefs writes of
	/// the seed add to that frame only on a launch where runonlyonce is still 0. Later launches go
	/// straight from the analytics checks to the migration checks.
	/// </summary>
	void Start () {
		// FindObjectOfType returns the first active UICenterOnChild it finds, or null when none is
		// loaded. The scene must therefore contain one, because the next statement dereferences
		// the result at once.
		myGrid =(UICenterOnChild) FindObjectOfType (typeof(UICenterOnChild));
		// Plain assignment replaces any callback already stored in onCenter, so knowWhatIsCentered
		// becomes the only handler for centering events on this grid.
		myGrid.onCenter = (UICenterOnChild.OnCenterCallback)knowWhatIsCentered;

		// GetInt yields 0 for a key that was never written. This branch therefore fires only on
		// the first launch of an install, or after the prefs are cleared: the analytics event is
		// sent, the key is flipped to 1, and later launches skip it.
		if (PlayerPrefs.GetInt ("gamelaunch.earth") == 0) {
			Analytics.CustomEvent ("gamelaunch.earth");
			PlayerPrefs.SetInt ("gamelaunch.earth", 1);
		}

		// This is the same once-per-install pattern for a second event. The two keys are
		// independent, so a save that holds one but not the other still sends the missing event
		// once.
		if (PlayerPrefs.GetInt ("L1.earth") == 0) {
			Analytics.CustomEvent ("L1.earth");
			PlayerPrefs.SetInt ("L1.earth", 1);
		}


		//runonlyonce Initializing

		if (PlayerPrefs.GetInt ("runonlyonce") == 0) {

			//territoriesPrice and benifit and level
			PlayerPrefs.SetString ("territoriesPrice0", "80");
			// This begins the first-launch seed, which is guarded by runonlyonce being 0.
			// Territory prices are indexed 0..28 and kept as decimal strings rather than ints,
			// because many of them exceed what int or long can hold. A long tops out near 9.22e18,
			// while territoriesPrice22 is 7e19 and territoriesPrice28 is 3.3e23. Code that reads
			// these must parse them as BigInteger, and every key in each numeric table must hold
			// plain digits for that parse to succeed.
			PlayerPrefs.SetString ("territoriesPrice1", "400");
			PlayerPrefs.SetString ("territoriesPrice2", "1600");
			PlayerPrefs.SetString ("territoriesPrice3", "8000");
			PlayerPrefs.SetString ("territoriesPrice4", "39000");
			PlayerPrefs.SetString ("territoriesPrice5", "156000");
			PlayerPrefs.SetString ("territoriesPrice6", "650000");
			PlayerPrefs.SetString ("territoriesPrice7", "1620000");
			PlayerPrefs.SetString ("territoriesPrice8", "3250000");
			PlayerPrefs.SetString ("territoriesPrice9", "5200000");
			PlayerPrefs.SetString ("territoriesPrice10", "48750000");
			PlayerPrefs.SetString ("territoriesPrice11", "520000000");
			PlayerPrefs.SetString ("territoriesPrice12", "7800000000");
			PlayerPrefs.SetString ("territoriesPrice13", "650000000000");
			PlayerPrefs.SetString ("territoriesPrice14", "22000000000000");
			PlayerPrefs.SetString ("territoriesPrice15", "96500000000000");
			PlayerPrefs.SetString ("territoriesPrice16", "1200000000000000");
			PlayerPrefs.SetString ("territoriesPrice17", "26000000000000000");
			PlayerPrefs.SetString ("territoriesPrice18", "190000000000000000");
			PlayerPrefs.SetString ("territoriesPrice19", "590000000000000000");
			PlayerPrefs.SetString ("territoriesPrice20", "3480000000000000000");
			PlayerPrefs.SetString ("territoriesPrice21", "9990000000000000000");
			PlayerPrefs.SetString ("territoriesPrice22", "70000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice23", "1550000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice24", "4200000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice25", "12000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice26", "144000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice27", "220000000000000000000000");
			PlayerPrefs.SetString ("territoriesPrice28", "330000000000000000000000");

			//territoriesPrice and benifit and level
			PlayerPrefs.SetString ("territoriesBenifit0", "1");
			// Per-territory benefit uses the same 0..28 indexing as the prices. The largest value,
			// 9160000000000000000, would still fit in a long, but it is stored as text like the
			// rest so that all of these tables go through the same BigInteger parsing.
			PlayerPrefs.SetString ("territoriesBenifit1", "2");
			PlayerPrefs.SetString ("territoriesBenifit2", "3");
			PlayerPrefs.SetString ("territoriesBenifit3", "16");
			PlayerPrefs.SetString ("territoriesBenifit4", "50");
			PlayerPrefs.SetString ("territoriesBenifit5", "200");
			PlayerPrefs.SetString ("territoriesBenifit6", "833");
			PlayerPrefs.SetString ("territoriesBenifit7", "3050");
			PlayerPrefs.SetString ("territoriesBenifit8", "10550");
			PlayerPrefs.SetString ("territoriesBenifit9", "27770");
			PlayerPrefs.SetString ("territoriesBenifit10", "72220");
			PlayerPrefs.SetString ("territoriesBenifit11", "2250000");
			PlayerPrefs.SetString ("territoriesBenifit12", "9720000");
			PlayerPrefs.SetString ("territoriesBenifit13", "277770000");
			PlayerPrefs.SetString ("territoriesBenifit14", "13330000000");
			PlayerPrefs.SetString ("territoriesBenifit15", "55550000000");
			PlayerPrefs.SetString ("territoriesBenifit16", "122220000000");
			PlayerPrefs.SetString ("territoriesBenifit17", "13050000000000");
			PlayerPrefs.SetString ("territoriesBenifit18", "94400000000000");
			PlayerPrefs.SetString ("territoriesBenifit19", "237000000000000");
			PlayerPrefs.SetString ("territoriesBenifit20", "12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifit21", "21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifit22", "29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifit23", "70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifit24", "184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit25", "861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit26", "1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit27", "3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit28", "9160000000000000000");

			//double territory benifit value
			//territoriesPrice and benifit and level
			PlayerPrefs.SetString ("doubleterritoriesBenifit0", "1");
			// This second benefit table is keyed doubleterritoriesBenifit. At seed time every
			// index holds the same value as territoriesBenifit at that index; for example, both
			// hold 833 at index 6. Any difference between the two tables can therefore only come
			// from later writes.
			PlayerPrefs.SetString ("doubleterritoriesBenifit1", "2");
			PlayerPrefs.SetString ("doubleterritoriesBenifit2", "3");
			PlayerPrefs.SetString ("doubleterritoriesBenifit3", "16");
			PlayerPrefs.SetString ("doubleterritoriesBenifit4", "50");
			PlayerPrefs.SetString ("doubleterritoriesBenifit5", "200");
			PlayerPrefs.SetString ("doubleterritoriesBenifit6", "833");
			PlayerPrefs.SetString ("doubleterritoriesBenifit7", "3050");
			PlayerPrefs.SetString ("doubleterritoriesBenifit8", "10550");
			PlayerPrefs.SetString ("doubleterritoriesBenifit9", "27770");
			PlayerPrefs.SetString ("doubleterritoriesBenifit10", "72220");
			PlayerPrefs.SetString ("doubleterritoriesBenifit11", "2250000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit12", "9720000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit13", "277770000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit14", "13330000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit15", "55550000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit16", "122220000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit17", "13050000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit18", "94400000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit19", "237000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit20", "12800000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit21", "21600000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit22", "29200000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit23", "70700000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit24", "184000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit25", "861000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit26", "1100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit27", "3100000000000000000");
			PlayerPrefs.SetString ("doubleterritoriesBenifit28", "9160000000000000000");
			// Territory levels start at "0" for all 29 indexes. They are strings, not ints, so
			// they go through the same BigInteger parsing as the prices and benefits.
			PlayerPrefs.SetString ("territoriesLevel0", "0");
			PlayerPrefs.SetString ("territoriesLevel1", "0");
			PlayerPrefs.SetString ("territoriesLevel2", "0");
			PlayerPrefs.SetString ("territoriesLevel3", "0");
			PlayerPrefs.SetString ("territoriesLevel4", "0");
			PlayerPrefs.SetString ("territoriesLevel5", "0");
			PlayerPrefs.SetString ("territoriesLevel6", "0");
			PlayerPrefs.SetString ("territoriesLevel7", "0");
			PlayerPrefs.SetString ("territoriesLevel8", "0");
			PlayerPrefs.SetString ("territoriesLevel9", "0");
			PlayerPrefs.SetString ("territoriesLevel10", "0");
			PlayerPrefs.SetString ("territoriesLevel11", "0");
			PlayerPrefs.SetString ("territoriesLevel12", "0");
			PlayerPrefs.SetString ("territoriesLevel13", "0");
			PlayerPrefs.SetString ("territoriesLevel14", "0");
			PlayerPrefs.SetString ("territoriesLevel15", "0");
			PlayerPrefs.SetString ("territoriesLevel16", "0");
			PlayerPrefs.SetString ("territoriesLevel17", "0");
			PlayerPrefs.SetString ("territoriesLevel18", "0");
			PlayerPrefs.SetString ("territoriesLevel19", "0");
			PlayerPrefs.SetString ("territoriesLevel20", "0");
			PlayerPrefs.SetString ("territoriesLevel21", "0");
			PlayerPrefs.SetString ("territoriesLevel22", "0");
			PlayerPrefs.SetString ("territoriesLevel23", "0");
			PlayerPrefs.SetString ("territoriesLevel24", "0");
			PlayerPrefs.SetString ("territoriesLevel25", "0");
			PlayerPrefs.SetString ("territoriesLevel26", "0");
			PlayerPrefs.SetString ("territoriesLevel27", "0");
			PlayerPrefs.SetString ("territoriesLevel28", "0");

			//reputation benifit value
			PlayerPrefs.SetString ("reputationBenifit0", "2");
			// Reputation benefits differ from the other tables. They are preformatted display text
			// with suffixes (K, M, B, T, then two-letter groups) rather than digits, so they must
			// not be passed to BigInteger.Parse. From index 1 on, each entry is ten times the
			// previous one: 10, 100, 1K, 10K and so on.
			PlayerPrefs.SetString ("reputationBenifit1", "10");
			PlayerPrefs.SetString ("reputationBenifit2", "100");
			PlayerPrefs.SetString ("reputationBenifit3", "1K");
			PlayerPrefs.SetString ("reputationBenifit4", "10K");
			PlayerPrefs.SetString ("reputationBenifit5", "100K");
			PlayerPrefs.SetString ("reputationBenifit6", "1M");
			PlayerPrefs.SetString ("reputationBenifit7", "10M");
			PlayerPrefs.SetString ("reputationBenifit8", "100M");
			PlayerPrefs.SetString ("reputationBenifit9", "1B");
			PlayerPrefs.SetString ("reputationBenifit10", "10B");
			PlayerPrefs.SetString ("reputationBenifit11", "100B");
			PlayerPrefs.SetString ("reputationBenifit12", "1T");
			PlayerPrefs.SetString ("reputationBenifit13", "10T");
			PlayerPrefs.SetString ("reputationBenifit14", "100T");
			PlayerPrefs.SetString ("reputationBenifit15", "1aa");
			PlayerPrefs.SetString ("reputationBenifit16", "10aa");
			PlayerPrefs.SetString ("reputationBenifit17", "100aa");
			PlayerPrefs.SetString ("reputationBenifit18", "1ab");
			PlayerPrefs.SetString ("reputationBenifit19", "10ab");
			PlayerPrefs.SetString ("reputationBenifit20", "100ab");
			PlayerPrefs.SetString ("reputationBenifit21", "1ac");
			PlayerPrefs.SetString ("reputationBenifit22", "10ac");
			PlayerPrefs.SetString ("reputationBenifit23", "100ac");
			PlayerPrefs.SetString ("reputationBenifit24", "1ad");
			PlayerPrefs.SetString ("reputationBenifit25", "10ad");
			PlayerPrefs.SetString ("reputationBenifit26", "100ad");
			PlayerPrefs.SetString ("reputationBenifit27", "1ae");
			PlayerPrefs.SetString ("reputationBenifit28", "10ae");
			PlayerPrefs.SetString ("reputationLevel0", "1");
			// Only reputationLevel0 starts at "1"; indexes 1..28 start at "0". This makes
			// character 0 and background 0 visible on a brand-new save, because the activation
			// checks at the end of Start show an object only when its reputation level parses to 1
			// or more. It also leaves the founder in its standing form, since that switch looks at
			// reputationLevel1.
			PlayerPrefs.SetString ("reputationLevel1", "0");
			PlayerPrefs.SetString ("reputationLevel2", "0");
			PlayerPrefs.SetString ("reputationLevel3", "0");
			PlayerPrefs.SetString ("reputationLevel4", "0");
			PlayerPrefs.SetString ("reputationLevel5", "0");
			PlayerPrefs.SetString ("reputationLevel6", "0");
			PlayerPrefs.SetString ("reputationLevel7", "0");
			PlayerPrefs.SetString ("reputationLevel8", "0");
			PlayerPrefs.SetString ("reputationLevel9", "0");
			PlayerPrefs.SetString ("reputationLevel10", "0");
			PlayerPrefs.SetString ("reputationLevel11", "0");
			PlayerPrefs.SetString ("reputationLevel12", "0");
			PlayerPrefs.SetString ("reputationLevel13", "0");
			PlayerPrefs.SetString ("reputationLevel14", "0");
			PlayerPrefs.SetString ("reputationLevel15", "0");
			PlayerPrefs.SetString ("reputationLevel16", "0");
			PlayerPrefs.SetString ("reputationLevel17", "0");
			PlayerPrefs.SetString ("reputationLevel18", "0");
			PlayerPrefs.SetString ("reputationLevel19", "0");
			PlayerPrefs.SetString ("reputationLevel20", "0");
			PlayerPrefs.SetString ("reputationLevel21", "0");
			PlayerPrefs.SetString ("reputationLevel22", "0");
			PlayerPrefs.SetString ("reputationLevel23", "0");
			PlayerPrefs.SetString ("reputationLevel24", "0");
			PlayerPrefs.SetString ("reputationLevel25", "0");
			PlayerPrefs.SetString ("reputationLevel26", "0");
			PlayerPrefs.SetString ("reputationLevel27", "0");
			PlayerPrefs.SetString ("reputationLevel28", "0");

			//operationsPrice and benifit and level
			PlayerPrefs.SetString ("operationsPrice0", "400");
			// PlayerPrefs is a key-value store, so the order of these writes does not matter.
			// operationsPrice1 ends up as 1200 and operationsPrice2 as 780, exactly as written on
			// their own lines. Indexes run 0..28 as decimal strings, as in the territory tables.
			PlayerPrefs.SetString ("operationsPrice2", "780");
			PlayerPrefs.SetString ("operationsPrice1", "1200");
			PlayerPrefs.SetString ("operationsPrice3", "6500");
			PlayerPrefs.SetString ("operationsPrice4", "13200");
			PlayerPrefs.SetString ("operationsPrice5", "50000");
			PlayerPrefs.SetString ("operationsPrice6", "400000");
			PlayerPrefs.SetString ("operationsPrice7", "4000000");
			PlayerPrefs.SetString ("operationsPrice8", "15000000");
			PlayerPrefs.SetString ("operationsPrice9", "80000000");
			PlayerPrefs.SetString ("operationsPrice10", "3600000000");
			PlayerPrefs.SetString ("operationsPrice11", "20000000000");
			PlayerPrefs.SetString ("operationsPrice12", "130000000000");
			PlayerPrefs.SetString ("operationsPrice13", "4000000000000");
			PlayerPrefs.SetString ("operationsPrice14", "80000000000000");
			PlayerPrefs.SetString ("operationsPrice15", "120000000000000");
			PlayerPrefs.SetString ("operationsPrice16", "4000000000000000");
			PlayerPrefs.SetString ("operationsPrice17", "9000000000000000");
			PlayerPrefs.SetString ("operationsPrice18", "36400000000000000");
			PlayerPrefs.SetString ("operationsPrice19", "226000000000000000");
			PlayerPrefs.SetString ("operationsPrice20", "4770000000000000000");
			PlayerPrefs.SetString ("operationsPrice21", "555000000000000000000");
			PlayerPrefs.SetString ("operationsPrice22", "600000000000000000000");
			PlayerPrefs.SetString ("operationsPrice23", "888000000000000000000");
			PlayerPrefs.SetString ("operationsPrice24", "7000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice25", "8880000000000000000000");
			PlayerPrefs.SetString ("operationsPrice26", "90000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice27", "266000000000000000000000");
			PlayerPrefs.SetString ("operationsPrice28", "400000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit0", "200");
			// Operation benefits use the same 0..28 indexes as the operation prices. The largest
			// values, up to 6e23, are beyond long range, so they are kept as text for BigInteger
			// parsing.
			PlayerPrefs.SetString ("operationsBenifit1", "1500");
			PlayerPrefs.SetString ("operationsBenifit2", "7000");
			PlayerPrefs.SetString ("operationsBenifit3", "6000");
			PlayerPrefs.SetString ("operationsBenifit4", "28000");
			PlayerPrefs.SetString ("operationsBenifit5", "160000");
			PlayerPrefs.SetString ("operationsBenifit6", "600000");
			PlayerPrefs.SetString ("operationsBenifit7", "1200000");
			PlayerPrefs.SetString ("operationsBenifit8", "3600000");
			PlayerPrefs.SetString ("operationsBenifit9", "56000000");
			PlayerPrefs.SetString ("operationsBenifit10", "1600000000");
			PlayerPrefs.SetString ("operationsBenifit11", "40000000000");
			PlayerPrefs.SetString ("operationsBenifit12", "20000000000");
			PlayerPrefs.SetString ("operationsBenifit13", "2400000000000");
			PlayerPrefs.SetString ("operationsBenifit14", "12000000000000");
			PlayerPrefs.SetString ("operationsBenifit15", "12000000000000");
			PlayerPrefs.SetString ("operationsBenifit16", "670000000000000");
			PlayerPrefs.SetString ("operationsBenifit17", "7300000000000000");
			PlayerPrefs.SetString ("operationsBenifit18", "12000000000000000");
			PlayerPrefs.SetString ("operationsBenifit19", "67000000000000000");
			PlayerPrefs.SetString ("operationsBenifit20", "880000000000000000");
			PlayerPrefs.SetString ("operationsBenifit21", "220000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit22", "3000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit23", "8800000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit24", "7770000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit25", "14000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit26", "200000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit27", "400000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit28", "600000000000000000000000");

			// All 29 operation levels start at "0". The activation loop at the end of Start parses
			// each of them, so a fresh save shows no operation objects until some level reaches 1.
			PlayerPrefs.SetString ("operationsLevel0", "0");
			PlayerPrefs.SetString ("operationsLevel1", "0");
			PlayerPrefs.SetString ("operationsLevel2", "0");
			PlayerPrefs.SetString ("operationsLevel3", "0");
			PlayerPrefs.SetString ("operationsLevel4", "0");
			PlayerPrefs.SetString ("operationsLevel5", "0");
			PlayerPrefs.SetString ("operationsLevel6", "0");
			PlayerPrefs.SetString ("operationsLevel7", "0");
			PlayerPrefs.SetString ("operationsLevel8", "0");
			PlayerPrefs.SetString ("operationsLevel9", "0");
			PlayerPrefs.SetString ("operationsLevel10", "0");
			PlayerPrefs.SetString ("operationsLevel11", "0");
			PlayerPrefs.SetString ("operationsLevel12", "0");
			PlayerPrefs.SetString ("operationsLevel13", "0");
			PlayerPrefs.SetString ("operationsLevel14", "0");
			PlayerPrefs.SetString ("operationsLevel15", "0");
			PlayerPrefs.SetString ("operationsLevel16", "0");
			PlayerPrefs.SetString ("operationsLevel17", "0");
			PlayerPrefs.SetString ("operationsLevel18", "0");
			PlayerPrefs.SetString ("operationsLevel19", "0");
			PlayerPrefs.SetString ("operationsLevel20", "0");
			PlayerPrefs.SetString ("operationsLevel21", "0");
			PlayerPrefs.SetString ("operationsLevel22", "0");
			PlayerPrefs.SetString ("operationsLevel23", "0");
			PlayerPrefs.SetString ("operationsLevel24", "0");
			PlayerPrefs.SetString ("operationsLevel25", "0");
			PlayerPrefs.SetString ("operationsLevel26", "0");
			PlayerPrefs.SetString ("operationsLevel27", "0");
			PlayerPrefs.SetString ("operationsLevel28", "0");
			// reputationlock0 is an int flag, unlike the string levels. Only index 0 is set here,
			// so reads of any other reputationlock index get the GetInt default of 0.
			PlayerPrefs.SetInt ("reputationlock0", 1);

			//other Initializing value gamescore,territory indirectly will impact score,operation,reputation

			PlayerPrefs.SetString ("territorytotal", "0");
			// Running totals and money are strings too. gamescore starts at "10000", which is five
			// characters long; that is why a new save takes the short-score branches later in
			// Start, running timerFun every second and formatting the money label with
			// CalculationBelow. tatalreput starts at "1", matching the single reputation level
			// owned at index 0, while territorytotal starts at "0".
			PlayerPrefs.SetString ("tatalreput", "1");
			PlayerPrefs.SetString ("gamescore", "10000");
			//set two gameplaylevels
			PlayerPrefs.SetInt ("currentlevel1", 1);
			// gamelevel is the value the level label shows near the end of Start. Both it and
			// currentlevel1 start at 1 rather than 0, so the first label reads 1.
			PlayerPrefs.SetInt ("gamelevel", 1);

			//levelindicate identifies which all level is closed and which all are open by level no
			PlayerPrefs.SetString ("levelindicate", "0");
			// maincurrentlevel1 and mainonlyonelevel1 start at 1, next to levelindicate, which is
			// the string "0".
			PlayerPrefs.SetInt ("maincurrentlevel1", 1);
			PlayerPrefs.SetInt ("mainonlyonelevel1", 1);

			PlayerPrefs.SetInt ("playerPugtime", 0);

			// Two display totals start as the string "0", and badge and badge-background flags are
			// written only for index 1. Any other badge index reads as 0 through GetInt until
			// something writes it. totalbongs starts at 0.
			PlayerPrefs.SetString ("totalterritoryLabel", "0");
			PlayerPrefs.SetString ("FBIscore", "0");
			PlayerPrefs.SetInt ("profileBabges1", 1);
			PlayerPrefs.SetInt ("profileBabgesBGs1", 1);
			PlayerPrefs.SetInt ("totalbongs", 0);

			// Gems start at "40", stored as a string. Because this block also sets runonlyonce2nd,
			// the +30 gem migration further down never runs for a save created here. Only saves
			// that already had runonlyonce at 1 without runonlyonce2nd receive it.
			PlayerPrefs.SetString ("gemsscore", "40");


			PlayerPrefs.SetString ("employeeinfoname0", "Adrian");
			// Display names for indexes 0..28, plus one separate key for a female variant, are
			// written once here. As with every value in this block, any later overwrite of these
			// keys survives relaunch, because the block does not run again after runonlyonce is
			// set.
			PlayerPrefs.SetString ("employeeinfoname1", "Campbell");
			PlayerPrefs.SetString ("employeeinfoname2", "Amy");
			PlayerPrefs.SetString ("employeeinfoname3", "Christina");
			PlayerPrefs.SetString ("employeeinfoname4", "Pohu");
			PlayerPrefs.SetString ("employeeinfoname5", "Dean");
			PlayerPrefs.SetString ("employeeinfoname6", "Clara");
			PlayerPrefs.SetString ("employeeinfoname7", "Adam");
			PlayerPrefs.SetString ("employeeinfoname8", "George");
			PlayerPrefs.SetString ("employeeinfoname9", "Austin");
			PlayerPrefs.SetString ("employeeinfoname10", "Ed");
			PlayerPrefs.SetString ("employeeinfoname11", "Aurora");
			PlayerPrefs.SetString ("employeeinfoname12", "Marta");
			PlayerPrefs.SetString ("employeeinfoname13", "Carter");
			PlayerPrefs.SetString ("employeeinfoname14", "Ben");
			PlayerPrefs.SetString ("employeeinfoname15", "Richie");
			PlayerPrefs.SetString ("employeeinfoname16", "John");
			PlayerPrefs.SetString ("employeeinfoname17", "Philip");
			PlayerPrefs.SetString ("employeeinfoname18", "Dalton");
			PlayerPrefs.SetString ("employeeinfoname19", "Tim");
			PlayerPrefs.SetString ("employeeinfoname20", "David");
			PlayerPrefs.SetString ("employeeinfoname21", "Jason");
			PlayerPrefs.SetString ("employeeinfoname22", "Tiffany");
			PlayerPrefs.SetString ("employeeinfoname23", "Carrie");
			PlayerPrefs.SetString ("employeeinfoname24", "Sante");
			PlayerPrefs.SetString ("employeeinfoname25", "Jessica");
			PlayerPrefs.SetString ("employeeinfoname26", "Roku");
			PlayerPrefs.SetString ("employeeinfoname27", "Francis");
			PlayerPrefs.SetString ("employeeinfoname28", "Sam");
			PlayerPrefs.SetString ("employeeinfonameFEMALE", "Adriana");

			//FBI Intiaze
			BigInteger fbiitem1 = (BigInteger)UnityEngine.Random.Range (280, 320);
			// The five rolls call UnityEngine.Random.Range with int arguments, and for ints the
			// upper bound is exclusive. The first roll lands in 280..319, the second in 120..129,
			// the third in 990..999, the fourth in 7500..7999 and the fifth in 900..999. Each is
			// widened to BigInteger so that the scaling below cannot overflow.
			BigInteger fbiitem2 = (BigInteger)UnityEngine.Random.Range (120, 130);
			BigInteger fbiitem3 = (BigInteger)UnityEngine.Random.Range (990, 1000);
			BigInteger fbiitem4 = (BigInteger)UnityEngine.Random.Range (7500, 8000);
			BigInteger fbiitem5 = (BigInteger)UnityEngine.Random.Range (900, 1000);
			// The raw rolls are stored first and then read back, parsed and scaled. The value left
			// in each key is the roll multiplied by the matching power of ten.
			PlayerPrefs.SetString ("fbiride1", fbiitem1.ToString ());
			PlayerPrefs.SetString ("fbiride2", fbiitem2.ToString ());
			PlayerPrefs.SetString ("fbiride3", fbiitem3.ToString ());
			PlayerPrefs.SetString ("fbiride4", fbiitem4.ToString ());
			PlayerPrefs.SetString ("fbiride5", fbiitem5.ToString ());
			// For example, a first roll of 300 times 10^15 leaves fbiride1 as 3e17 written out in
			// digits. The multipliers are 10^15, 10^18, 10^21, 10^24 and 10^30 for keys 1 to 5, so
			// fbiride5 ends between 9e32 and 9.99e32. These results are only carried as BigInteger
			// text; neither int nor long could hold them.
			BigInteger result1 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) * BigInteger.Parse ("1000000000000000"); 
			PlayerPrefs.SetString ("fbiride1", result1.ToString());
			BigInteger result2 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) * BigInteger.Parse ("1000000000000000000"); 
			PlayerPrefs.SetString ("fbiride2", result2.ToString());
			BigInteger result3 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) * BigInteger.Parse ("1000000000000000000000"); 
			PlayerPrefs.SetString ("fbiride3", result3.ToString());
			BigInteger result4 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) * BigInteger.Parse ("1000000000000000000000000"); 
			PlayerPrefs.SetString ("fbiride4", result4.ToString());
			BigInteger result5 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) * BigInteger.Parse ("1000000000000000000000000000000");
			PlayerPrefs.SetString ("fbiride5",result5.ToString());



			//Add extra bongs over here
			for (int i = 0; i < 7; i++) {
				// There are seven bong slots, indexes 0..6. Each starts at price 5, with its
				// percentage and bar at 0. The later stage-5 migration reads bongPercentageValue0
				// and bongPercentageValue3, and both fall inside this range.
				PlayerPrefs.SetInt ("bongPriceValue" + i, 5);
				PlayerPrefs.SetInt ("bongPercentageValue" + i, 0);
				PlayerPrefs.SetInt ("bongBarValue" + i, 0);

			}



			//this is for two time charged bongs status

			//territoriesPrice and benifit and level
			PlayerPrefs.SetString ("territoriesPriceBong0", "800");
			// Each territory price for the bong variant is exactly ten times territoriesPrice at
			// the same index. For example, 80 becomes 800, 39000 becomes 390000, and 3.3e23
			// becomes 3.3e24.
			PlayerPrefs.SetString ("territoriesPriceBong1", "4000");
			PlayerPrefs.SetString ("territoriesPriceBong2", "16000");
			PlayerPrefs.SetString ("territoriesPriceBong3", "80000");
			PlayerPrefs.SetString ("territoriesPriceBong4", "390000");
			PlayerPrefs.SetString ("territoriesPriceBong5", "1560000");
			PlayerPrefs.SetString ("territoriesPriceBong6", "6500000");
			PlayerPrefs.SetString ("territoriesPriceBong7", "16200000");
			PlayerPrefs.SetString ("territoriesPriceBong8", "32500000");
			PlayerPrefs.SetString ("territoriesPriceBong9", "52000000");
			PlayerPrefs.SetString ("territoriesPriceBong10", "487500000");
			PlayerPrefs.SetString ("territoriesPriceBong11", "5200000000");
			PlayerPrefs.SetString ("territoriesPriceBong12", "78000000000");
			PlayerPrefs.SetString ("territoriesPriceBong13", "6500000000000");
			PlayerPrefs.SetString ("territoriesPriceBong14", "220000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong15", "965000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong16", "12000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong17", "260000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong18", "1900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong19", "5900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong20", "34800000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong21", "99900000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong22", "700000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong23", "15500000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong24", "42000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong25", "120000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong26", "1440000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong27", "2200000000000000000000000");
			PlayerPrefs.SetString ("territoriesPriceBong28", "3300000000000000000000000");

			//cost price

			PlayerPrefs.SetString ("operationsPriceBong0", "400");
			// The bong operation prices copy operationsPrice value for value, index for index,
			// including 1200 at index 1 and 780 at index 2.
			PlayerPrefs.SetString ("operationsPriceBong2", "780");
			PlayerPrefs.SetString ("operationsPriceBong1", "1200");
			PlayerPrefs.SetString ("operationsPriceBong3", "6500");
			PlayerPrefs.SetString ("operationsPriceBong4", "13200");
			PlayerPrefs.SetString ("operationsPriceBong5", "50000");
			PlayerPrefs.SetString ("operationsPriceBong6", "400000");
			PlayerPrefs.SetString ("operationsPriceBong7", "4000000");
			PlayerPrefs.SetString ("operationsPriceBong8", "15000000");
			PlayerPrefs.SetString ("operationsPriceBong9", "80000000");
			PlayerPrefs.SetString ("operationsPriceBong10", "3600000000");
			PlayerPrefs.SetString ("operationsPriceBong11", "20000000000");
			PlayerPrefs.SetString ("operationsPriceBong12", "130000000000");
			PlayerPrefs.SetString ("operationsPriceBong13", "4000000000000");
			PlayerPrefs.SetString ("operationsPriceBong14", "80000000000000");
			PlayerPrefs.SetString ("operationsPriceBong15", "120000000000000");
			PlayerPrefs.SetString ("operationsPriceBong16", "4000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong17", "9000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong18", "36400000000000000");
			PlayerPrefs.SetString ("operationsPriceBong19", "226000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong20", "4770000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong21", "555000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong22", "600000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong23", "888000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong24", "7000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong25", "8880000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong26", "90000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong27", "266000000000000000000000");
			PlayerPrefs.SetString ("operationsPriceBong28", "400000000000000000000000");

			// Reputation prices run from 400 up to 1.8e34, the longest numbers seeded anywhere in
			// this block. From index 2 through index 21, each step is close to twenty times the
			// previous one; for example, 136000 becomes 2720000, which becomes 54400000.
			PlayerPrefs.SetString ("reputationPrice0", "400");
			PlayerPrefs.SetString ("reputationPrice1", "6280");
			PlayerPrefs.SetString ("reputationPrice2", "136000");
			PlayerPrefs.SetString ("reputationPrice3", "2720000");
			PlayerPrefs.SetString ("reputationPrice4", "54400000");
			PlayerPrefs.SetString ("reputationPrice5", "1080000000");
			PlayerPrefs.SetString ("reputationPrice6", "21600000000");
			PlayerPrefs.SetString ("reputationPrice7", "432000000000");
			PlayerPrefs.SetString ("reputationPrice8", "8640000000000");
			PlayerPrefs.SetString ("reputationPrice9", "172800000000000");
			PlayerPrefs.SetString ("reputationPrice10", "3450000000000000");
			PlayerPrefs.SetString ("reputationPrice11", "69000000000000000");
			PlayerPrefs.SetString ("reputationPrice12", "1380000000000000000");
			PlayerPrefs.SetString ("reputationPrice13", "27600000000000000000");
			PlayerPrefs.SetString ("reputationPrice14", "552000000000000000000");
			PlayerPrefs.SetString ("reputationPrice15", "11000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice16", "220000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice17", "4400000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice18", "88000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice19", "1760000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice20", "35200000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice21", "704000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice22", "36000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice23", "40000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice24", "80000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice25", "120000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice26", "160000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice27", "900000000000000000000000000000000");
			PlayerPrefs.SetString ("reputationPrice28", "18000000000000000000000000000000000");

			//spinspage
			PlayerPrefs.SetInt ("totalspinsbonus", 0);
			// Spin totals start at 0. The per-index counters cover 26 submile bonuses (0..25) and
			// 46 spin numbers (0..45); a read past those ranges simply gets GetInt's default of 0.
			PlayerPrefs.SetInt ("totalspins", 0);
			for (int i = 0; i < 26; i++) {
				PlayerPrefs.SetInt ("totalSubMileBonus" + i, 0);
			}

			for (int j = 0; j < 46; j++) {
				PlayerPrefs.SetInt ("spinnumbercount" + j, 0);

			}

			//Prestige bongs added here!
			for (int k = 0; k < 36; k++) {
				// There are thirty-six prestige slots, 0..35, each with two int keys and one
				// string key. The final value is text, so it can be parsed as BigInteger like the
				// other large amounts.
				PlayerPrefs.SetInt ("prestigebongs" + k, 0);
				PlayerPrefs.SetInt ("prestigebongvalue" + k, 0);
				PlayerPrefs.SetString ("finalprestigebongvalue" + k, "0");
			}

			// prestigelevel starts at 1, not 0.
			PlayerPrefs.SetInt ("prestigelevel", 1);

			// CountDownTimer4.instance is used directly, so that component must have set its
			// static instance before this Start runs. If it has not, this line throws and the rest
			// of the seed is skipped, including the runonlyonce flag, so the whole block runs
			// again on the next launch.
			CountDownTimer4.instance.counterValue = 1800;
			CountDownTimer4.instance.activatetimer = true;

			// viewforthenewuser is set to 1 only here, inside the first-launch seed.
			PlayerPrefs.SetInt ("viewforthenewuser", 1);

			// DateTime.Now.ToBinary packs the local time and its Kind into a long. PlayerPrefs has
			// no long setter, so the value is stored as text and has to be restored with
			// long.Parse followed by DateTime.FromBinary.
			PlayerPrefs.SetString ("sysStringSpecialfood", DateTime.Now.ToBinary ().ToString ());

			PlayerPrefs.SetInt ("customizewatchadtimer", 1800);
			// The custom watch-ad timer starts at 1800, the same number given to CountDownTimer4
			// above. Its reference time is captured now with the same ToBinary text encoding.
			PlayerPrefs.SetString ("sysStringcustomizewatchad", DateTime.Now.ToBinary ().ToString ());



			// Movable items use 1-based indexes 1..81, unlike the 0-based 29-entry tables above. X
			// and Y are stored as separate float keys, so a reader must fetch both with the same
			// index to rebuild one position.
			PlayerPrefs.SetFloat ("movableX1", 18f);
			PlayerPrefs.SetFloat ("movableY1", -126f);
			PlayerPrefs.SetFloat ("movableX2", -149f);
			PlayerPrefs.SetFloat ("movableY2", -91f);
			PlayerPrefs.SetFloat ("movableX3", -61f);
			PlayerPrefs.SetFloat ("movableY3", -171f);
			PlayerPrefs.SetFloat ("movableX4", 114f);
			PlayerPrefs.SetFloat ("movableY4", -123f);
			PlayerPrefs.SetFloat ("movableX5", 4f);
			PlayerPrefs.SetFloat ("movableY5", -81f);
			PlayerPrefs.SetFloat ("movableX6", 206f);
			PlayerPrefs.SetFloat ("movableY6", -135f);
			PlayerPrefs.SetFloat ("movableX7", 54f);
			PlayerPrefs.SetFloat ("movableY7", -82f);
			PlayerPrefs.SetFloat ("movableX8", 149f);
			PlayerPrefs.SetFloat ("movableY8", -182f);
			PlayerPrefs.SetFloat ("movableX9", -162f);
			PlayerPrefs.SetFloat ("movableY9", -160f);
			PlayerPrefs.SetFloat ("movableX10", -197f);
			PlayerPrefs.SetFloat ("movableY10", -191f);
			PlayerPrefs.SetFloat ("movableX11", 192f);
			PlayerPrefs.SetFloat ("movableY11", -177f);
			PlayerPrefs.SetFloat ("movableX12", 181f);
			PlayerPrefs.SetFloat ("movableY12", -172f);
			PlayerPrefs.SetFloat ("movableX13", 160f);
			PlayerPrefs.SetFloat ("movableY13", -120f);
			PlayerPrefs.SetFloat ("movableX14", -10f);
			PlayerPrefs.SetFloat ("movableY14", -37f);
			PlayerPrefs.SetFloat ("movableX15", -104f);
			PlayerPrefs.SetFloat ("movableY15", -123f);
			PlayerPrefs.SetFloat ("movableX16", 117f);
			PlayerPrefs.SetFloat ("movableY16", -130f);
			PlayerPrefs.SetFloat ("movableX17", 166f);
			PlayerPrefs.SetFloat ("movableY17", -182f);
			PlayerPrefs.SetFloat ("movableX18", -111f);
			PlayerPrefs.SetFloat ("movableY18", -77f);
			PlayerPrefs.SetFloat ("movableX19", 228f);
			PlayerPrefs.SetFloat ("movableY19", -135f);
			PlayerPrefs.SetFloat ("movableX20", 154f);
			PlayerPrefs.SetFloat ("movableY20", -92f);
			PlayerPrefs.SetFloat ("movableX21", 35f);
			PlayerPrefs.SetFloat ("movableY21", -60f);
			PlayerPrefs.SetFloat ("movableX22", 80f);
			PlayerPrefs.SetFloat ("movableY22", -188f);
			PlayerPrefs.SetFloat ("movableX23", -153f);
			PlayerPrefs.SetFloat ("movableY23", -179f);
			PlayerPrefs.SetFloat ("movableX24", -47f);
			PlayerPrefs.SetFloat ("movableY24", -123f);
			PlayerPrefs.SetFloat ("movableX25", 221f);
			PlayerPrefs.SetFloat ("movableY25", -80f);
			PlayerPrefs.SetFloat ("movableX26", -107f);
			PlayerPrefs.SetFloat ("movableY26", -161f);
			PlayerPrefs.SetFloat ("movableX27", 89f);
			PlayerPrefs.SetFloat ("movableY27", -141f);
			PlayerPrefs.SetFloat ("movableX28", -3f);
			PlayerPrefs.SetFloat ("movableY28", -237f);
			PlayerPrefs.SetFloat ("movableX29", 5f);
			PlayerPrefs.SetFloat ("movableY29", 4f);
			PlayerPrefs.SetFloat ("movableX30", -59f);
			PlayerPrefs.SetFloat ("movableY30", -83f);
			PlayerPrefs.SetFloat ("movableX31", 79f);
			PlayerPrefs.SetFloat ("movableY31", -90f);
			PlayerPrefs.SetFloat ("movableX32", -35f);
			PlayerPrefs.SetFloat ("movableY32", 5f);
			PlayerPrefs.SetFloat ("movableX33", -97f);
			PlayerPrefs.SetFloat ("movableY33", 42f);
			PlayerPrefs.SetFloat ("movableX34", 118f);
			PlayerPrefs.SetFloat ("movableY34", 2f);
			PlayerPrefs.SetFloat ("movableX35", 174f);
			PlayerPrefs.SetFloat ("movableY35", -30f);
			PlayerPrefs.SetFloat ("movableX36", 52f);
			PlayerPrefs.SetFloat ("movableY36", 73f);
			PlayerPrefs.SetFloat ("movableX37", 329f);
			PlayerPrefs.SetFloat ("movableY37", -85f);
			PlayerPrefs.SetFloat ("movableX38", -136f);
			PlayerPrefs.SetFloat ("movableY38", -28f);
			PlayerPrefs.SetFloat ("movableX39", -200f);
			PlayerPrefs.SetFloat ("movableY39", -60f);
			PlayerPrefs.SetFloat ("movableX40", 288f);
			PlayerPrefs.SetFloat ("movableY40", -181f);
			PlayerPrefs.SetFloat ("movableX41", 59f);
			PlayerPrefs.SetFloat ("movableY41", 15f);
			PlayerPrefs.SetFloat ("movableX42", -282f);
			PlayerPrefs.SetFloat ("movableY42", -130f);
			PlayerPrefs.SetFloat ("movableX43", 13f);
			PlayerPrefs.SetFloat ("movableY43", -168f);
			PlayerPrefs.SetFloat ("movableX44", -237f);
			PlayerPrefs.SetFloat ("movableY44", -83f);
			PlayerPrefs.SetFloat ("movableX45", 150f);
			PlayerPrefs.SetFloat ("movableY45", -52f);
			PlayerPrefs.SetFloat ("movableX46", -177f);
			PlayerPrefs.SetFloat ("movableY46", -47f);
			PlayerPrefs.SetFloat ("movableX47", -110f);
			PlayerPrefs.SetFloat ("movableY47", -154f);
			PlayerPrefs.SetFloat ("movableX48", 149f);
			PlayerPrefs.SetFloat ("movableY48", -56f);
			PlayerPrefs.SetFloat ("movableX49", -266f);
			PlayerPrefs.SetFloat ("movableY49", -175f);
			PlayerPrefs.SetFloat ("movableX50", -171f);
			PlayerPrefs.SetFloat ("movableY50", -245f);
			PlayerPrefs.SetFloat ("movableX51", -77f);
			PlayerPrefs.SetFloat ("movableY51", -207f);
			PlayerPrefs.SetFloat ("movableX52", -25f);
			PlayerPrefs.SetFloat ("movableY52", -173f);
			PlayerPrefs.SetFloat ("movableX53", 60f);
			PlayerPrefs.SetFloat ("movableY53", -178f);
			PlayerPrefs.SetFloat ("movableX54", 204f);
			PlayerPrefs.SetFloat ("movableY54", -68f);
			PlayerPrefs.SetFloat ("movableX55", -112f);
			PlayerPrefs.SetFloat ("movableY55", -60f);
			PlayerPrefs.SetFloat ("movableX56", 112f);
			PlayerPrefs.SetFloat ("movableY56", -120f);
			PlayerPrefs.SetFloat ("movableX57", 179f);
			PlayerPrefs.SetFloat ("movableY57", -238f);
			PlayerPrefs.SetFloat ("movableX58", -196f);
			PlayerPrefs.SetFloat ("movableY58", -127f);
			PlayerPrefs.SetFloat ("movableX59", 310f);
			PlayerPrefs.SetFloat ("movableY59", -129f);
			PlayerPrefs.SetFloat ("movableX60", 310f);
			PlayerPrefs.SetFloat ("movableY60", -149f);
			PlayerPrefs.SetFloat ("movableX61", 172f);
			PlayerPrefs.SetFloat ("movableY61", -69f);
			PlayerPrefs.SetFloat ("movableX62", 7f);
			PlayerPrefs.SetFloat ("movableY62", -157f);
			PlayerPrefs.SetFloat ("movableX63", 121f);
			PlayerPrefs.SetFloat ("movableY63", -25f);
			PlayerPrefs.SetFloat ("movableX64", -273f);
			PlayerPrefs.SetFloat ("movableY64", -194f);
			PlayerPrefs.SetFloat ("movableX65", 172f);
			PlayerPrefs.SetFloat ("movableY65", -257f);
			PlayerPrefs.SetFloat ("movableX66", -257f);
			PlayerPrefs.SetFloat ("movableY66", -128f);
			PlayerPrefs.SetFloat ("movableX67", 93f);
			PlayerPrefs.SetFloat ("movableY67", -205f);
			PlayerPrefs.SetFloat ("movableX68", -281f);
			PlayerPrefs.SetFloat ("movableY68", -20f);
			PlayerPrefs.SetFloat ("movableX69", -146f);
			PlayerPrefs.SetFloat ("movableY69", -155f);
			PlayerPrefs.SetFloat ("movableX70", -135f);
			PlayerPrefs.SetFloat ("movableY70", -191f);
			PlayerPrefs.SetFloat ("movableX71", 26f);
			PlayerPrefs.SetFloat ("movableY71", -33f);
			PlayerPrefs.SetFloat ("movableX72", 217f);
			PlayerPrefs.SetFloat ("movableY72", -60f);
			PlayerPrefs.SetFloat ("movableX73", 304f);
			PlayerPrefs.SetFloat ("movableY73", -124f);
			PlayerPrefs.SetFloat ("movableX74", -223f);
			PlayerPrefs.SetFloat ("movableY74", -213f);
			PlayerPrefs.SetFloat ("movableX75", 3f);
			PlayerPrefs.SetFloat ("movableY75", -100f);
			PlayerPrefs.SetFloat ("movableX76", -237f);
			PlayerPrefs.SetFloat ("movableY76", -127f);
			PlayerPrefs.SetFloat ("movableX77", -161f);
			PlayerPrefs.SetFloat ("movableY77", -107f);
			PlayerPrefs.SetFloat ("movableX78", -97f);
			PlayerPrefs.SetFloat ("movableY78", -10f);
			PlayerPrefs.SetFloat ("movableX79", -196f);
			PlayerPrefs.SetFloat ("movableY79", -135f);
			PlayerPrefs.SetFloat ("movableX80", 186f);
			PlayerPrefs.SetFloat ("movableY80", -59f);
			PlayerPrefs.SetFloat ("movableX81", -175f);
			PlayerPrefs.SetFloat ("movableY81", -160f);



			// Every movable item's SC flag starts at 1, for indexes 1..81.
			PlayerPrefs.SetInt ("movableSC1", 1);
			PlayerPrefs.SetInt ("movableSC2", 1);
			PlayerPrefs.SetInt ("movableSC3", 1);
			PlayerPrefs.SetInt ("movableSC4", 1);
			PlayerPrefs.SetInt ("movableSC5", 1);
			PlayerPrefs.SetInt ("movableSC6", 1);
			PlayerPrefs.SetInt ("movableSC7", 1);
			PlayerPrefs.SetInt ("movableSC8", 1);
			PlayerPrefs.SetInt ("movableSC9", 1);
			PlayerPrefs.SetInt ("movableSC10", 1);
			PlayerPrefs.SetInt ("movableSC11", 1);
			PlayerPrefs.SetInt ("movableSC12", 1);
			PlayerPrefs.SetInt ("movableSC13", 1);
			PlayerPrefs.SetInt ("movableSC14", 1);
			PlayerPrefs.SetInt ("movableSC15", 1);
			PlayerPrefs.SetInt ("movableSC16", 1);
			PlayerPrefs.SetInt ("movableSC17", 1);
			PlayerPrefs.SetInt ("movableSC18", 1);
			PlayerPrefs.SetInt ("movableSC19", 1);
			PlayerPrefs.SetInt ("movableSC20", 1);
			PlayerPrefs.SetInt ("movableSC21", 1);
			PlayerPrefs.SetInt ("movableSC22", 1);
			PlayerPrefs.SetInt ("movableSC23", 1);
			PlayerPrefs.SetInt ("movableSC24", 1);
			PlayerPrefs.SetInt ("movableSC25", 1);
			PlayerPrefs.SetInt ("movableSC26", 1);
			PlayerPrefs.SetInt ("movableSC27", 1);
			PlayerPrefs.SetInt ("movableSC28", 1);
			PlayerPrefs.SetInt ("movableSC29", 1);
			PlayerPrefs.SetInt ("movableSC30", 1);
			PlayerPrefs.SetInt ("movableSC31", 1);
			PlayerPrefs.SetInt ("movableSC32", 1);
			PlayerPrefs.SetInt ("movableSC33", 1);
			PlayerPrefs.SetInt ("movableSC34", 1);
			PlayerPrefs.SetInt ("movableSC35", 1);
			PlayerPrefs.SetInt ("movableSC36", 1);
			PlayerPrefs.SetInt ("movableSC37", 1);
			PlayerPrefs.SetInt ("movableSC38", 1);
			PlayerPrefs.SetInt ("movableSC39", 1);
			PlayerPrefs.SetInt ("movableSC40", 1);
			PlayerPrefs.SetInt ("movableSC41", 1);
			PlayerPrefs.SetInt ("movableSC42", 1);
			PlayerPrefs.SetInt ("movableSC43", 1);
			PlayerPrefs.SetInt ("movableSC44", 1);
			PlayerPrefs.SetInt ("movableSC45", 1);
			PlayerPrefs.SetInt ("movableSC46", 1);
			PlayerPrefs.SetInt ("movableSC47", 1);
			PlayerPrefs.SetInt ("movableSC48", 1);
			PlayerPrefs.SetInt ("movableSC49", 1);
			PlayerPrefs.SetInt ("movableSC50", 1);
			PlayerPrefs.SetInt ("movableSC51", 1);
			PlayerPrefs.SetInt ("movableSC52", 1);
			PlayerPrefs.SetInt ("movableSC53", 1);
			PlayerPrefs.SetInt ("movableSC54", 1);
			PlayerPrefs.SetInt ("movableSC55", 1);
			PlayerPrefs.SetInt ("movableSC56", 1);
			PlayerPrefs.SetInt ("movableSC57", 1);
			PlayerPrefs.SetInt ("movableSC58", 1);
			PlayerPrefs.SetInt ("movableSC59", 1);
			PlayerPrefs.SetInt ("movableSC60", 1);
			PlayerPrefs.SetInt ("movableSC61", 1);
			PlayerPrefs.SetInt ("movableSC62", 1);
			PlayerPrefs.SetInt ("movableSC63", 1);
			PlayerPrefs.SetInt ("movableSC64", 1);
			PlayerPrefs.SetInt ("movableSC65", 1);
			PlayerPrefs.SetInt ("movableSC66", 1);
			PlayerPrefs.SetInt ("movableSC67", 1);
			PlayerPrefs.SetInt ("movableSC68", 1);
			PlayerPrefs.SetInt ("movableSC69", 1);
			PlayerPrefs.SetInt ("movableSC70", 1);
			PlayerPrefs.SetInt ("movableSC71", 1);
			PlayerPrefs.SetInt ("movableSC72", 1);
			PlayerPrefs.SetInt ("movableSC73", 1);
			PlayerPrefs.SetInt ("movableSC74", 1);
			PlayerPrefs.SetInt ("movableSC75", 1);
			PlayerPrefs.SetInt ("movableSC76", 1);
			PlayerPrefs.SetInt ("movableSC77", 1);
			PlayerPrefs.SetInt ("movableSC78", 1);
			PlayerPrefs.SetInt ("movableSC79", 1);
			PlayerPrefs.SetInt ("movableSC80", 1);
			PlayerPrefs.SetInt ("movableSC81", 1);


			// The LY ints cover the same 81 indexes, and every seeded value lies between 2 and 29.
			PlayerPrefs.SetInt ("movableLY1", 8);
			PlayerPrefs.SetInt ("movableLY2", 8);
			PlayerPrefs.SetInt ("movableLY3", 11);
			PlayerPrefs.SetInt ("movableLY4", 10);
			PlayerPrefs.SetInt ("movableLY5", 9);
			PlayerPrefs.SetInt ("movableLY6", 11);
			PlayerPrefs.SetInt ("movableLY7", 14);
			PlayerPrefs.SetInt ("movableLY8", 14);
			PlayerPrefs.SetInt ("movableLY9", 13);
			PlayerPrefs.SetInt ("movableLY10", 19);
			PlayerPrefs.SetInt ("movableLY11", 18);
			PlayerPrefs.SetInt ("movableLY12", 11);
			PlayerPrefs.SetInt ("movableLY13", 10);
			PlayerPrefs.SetInt ("movableLY14", 12);
			PlayerPrefs.SetInt ("movableLY15", 12);
			PlayerPrefs.SetInt ("movableLY16", 17);
			PlayerPrefs.SetInt ("movableLY17", 28);
			PlayerPrefs.SetInt ("movableLY18", 24);
			PlayerPrefs.SetInt ("movableLY19", 26);
			PlayerPrefs.SetInt ("movableLY20", 25);
			PlayerPrefs.SetInt ("movableLY21", 15);
			PlayerPrefs.SetInt ("movableLY22", 14);
			PlayerPrefs.SetInt ("movableLY23", 13);
			PlayerPrefs.SetInt ("movableLY24", 26);
			PlayerPrefs.SetInt ("movableLY25", 9);
			PlayerPrefs.SetInt ("movableLY26", 29);
			PlayerPrefs.SetInt ("movableLY27", 26);
			PlayerPrefs.SetInt ("movableLY28", 14);
			PlayerPrefs.SetInt ("movableLY29", 6);
			PlayerPrefs.SetInt ("movableLY30", 7);
			PlayerPrefs.SetInt ("movableLY31", 7);
			PlayerPrefs.SetInt ("movableLY32", 6);
			PlayerPrefs.SetInt ("movableLY33", 2);
			PlayerPrefs.SetInt ("movableLY34", 3);
			PlayerPrefs.SetInt ("movableLY35", 4);
			PlayerPrefs.SetInt ("movableLY36", 2);
			PlayerPrefs.SetInt ("movableLY37", 3);
			PlayerPrefs.SetInt ("movableLY38", 4);
			PlayerPrefs.SetInt ("movableLY39", 4);
			PlayerPrefs.SetInt ("movableLY40", 9);
			PlayerPrefs.SetInt ("movableLY41", 7);
			PlayerPrefs.SetInt ("movableLY42", 9);
			PlayerPrefs.SetInt ("movableLY43", 10);
			PlayerPrefs.SetInt ("movableLY44", 8);
			PlayerPrefs.SetInt ("movableLY45", 7);
			PlayerPrefs.SetInt ("movableLY46", 7);
			PlayerPrefs.SetInt ("movableLY47", 11);
			PlayerPrefs.SetInt ("movableLY48", 10);
			PlayerPrefs.SetInt ("movableLY49", 13);
			PlayerPrefs.SetInt ("movableLY50", 14);
			PlayerPrefs.SetInt ("movableLY51", 12);
			PlayerPrefs.SetInt ("movableLY52", 12);
			PlayerPrefs.SetInt ("movableLY53", 12);
			PlayerPrefs.SetInt ("movableLY54", 11);
			PlayerPrefs.SetInt ("movableLY55", 11);
			PlayerPrefs.SetInt ("movableLY56", 12);
			PlayerPrefs.SetInt ("movableLY57", 16);
			PlayerPrefs.SetInt ("movableLY58", 10);
			PlayerPrefs.SetInt ("movableLY59", 12);
			PlayerPrefs.SetInt ("movableLY60", 18);
			PlayerPrefs.SetInt ("movableLY61", 16);
			PlayerPrefs.SetInt ("movableLY62", 16);
			PlayerPrefs.SetInt ("movableLY63", 15);
			PlayerPrefs.SetInt ("movableLY64", 18);
			PlayerPrefs.SetInt ("movableLY65", 19);
			PlayerPrefs.SetInt ("movableLY66", 19);
			PlayerPrefs.SetInt ("movableLY67", 19);
			PlayerPrefs.SetInt ("movableLY68", 19);
			PlayerPrefs.SetInt ("movableLY69", 19);
			PlayerPrefs.SetInt ("movableLY70", 21);
			PlayerPrefs.SetInt ("movableLY71", 22);
			PlayerPrefs.SetInt ("movableLY72", 21);
			PlayerPrefs.SetInt ("movableLY73", 22);
			PlayerPrefs.SetInt ("movableLY74", 28);
			PlayerPrefs.SetInt ("movableLY75", 23);
			PlayerPrefs.SetInt ("movableLY76", 24);
			PlayerPrefs.SetInt ("movableLY77", 26);
			PlayerPrefs.SetInt ("movableLY78", 22);
			PlayerPrefs.SetInt ("movableLY79", 26);
			PlayerPrefs.SetInt ("movableLY80", 29);
			PlayerPrefs.SetInt ("movableLY81", 25);


			//new game play name
			PlayerPrefs.SetString ("newgameiconnames0", "icon_hot_drinks_americano");
			// All 29 icon-name keys, indexes 0..28, start with the same sprite name, so each key
			// holds a non-empty name from the first launch.
			PlayerPrefs.SetString ("newgameiconnames1", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames2", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames3", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames4", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames5", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames6", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames7", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames8", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames9", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames10", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames11", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames12", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames13", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames14", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames15", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames16", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames17", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames18", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames19", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames20", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames21", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames22", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames23", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames24", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames25", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames26", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames27", "icon_hot_drinks_americano");
			PlayerPrefs.SetString ("newgameiconnames28", "icon_hot_drinks_americano");

			// Label names start empty for indexes 0..28, except index 4, which is given a single
			// space.
			PlayerPrefs.SetString ("newgameiconlabelnames0", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames1", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames2", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames3", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames4", " ");
			PlayerPrefs.SetString ("newgameiconlabelnames5", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames6", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames7", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames8", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames9", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames10", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames11", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames12", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames13", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames14", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames15", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames16", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames17", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames18", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames19", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames20", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames21", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames22", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames23", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames24", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames25", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames26", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames27", string.Empty);
			PlayerPrefs.SetString ("newgameiconlabelnames28", string.Empty);

			// missionindicator starts as the string "0".
			PlayerPrefs.SetString ("missionindicator", "0");

			// runonlyonce is written last, after every other seed key, so the block is repeated in
			// full on any launch where it did not reach this point. Setting runonlyonce2nd
			// alongside it marks migration stage 2 as done for new saves. Stages 3 to 6 below
			// still run on this same first launch, because their own flags are still 0.
			PlayerPrefs.SetInt ("runonlyonce", 1);
			PlayerPrefs.SetInt ("runonlyonce2nd", 1);
		}




		// This starts the migration chain. Each stage requires every earlier flag to be 1 and its
		// own flag to be 0, and it sets its own flag at the end. One launch can therefore walk an
		// old save through all pending stages in order, and each stage runs at most once per save.
		// Stage 2 adds 30 gems, so a save holding "40" moves to "70", and the gems label is
		// refreshed right away.
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runonlyonce2nd") == 0) {
			BigInteger totalgems = BigInteger.Parse (PlayerPrefs.GetString ("gemsscore")) + BigInteger.Parse ("30");
			PlayerPrefs.SetString ("gemsscore", totalgems.ToString ());
			gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));
			PlayerPrefs.SetInt ("runonlyonce2nd", 1);
		}
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runonlyonce2nd") == 1 && PlayerPrefs.GetInt ("runonlyonce3nd") == 0) {

			// Stage 3 only sets eventtoshowafter to 5. On a fresh save this is the first stage
			// that runs, straight after the seed.
			PlayerPrefs.SetInt ("eventtoshowafter", 5);

			PlayerPrefs.SetInt ("runonlyonce3nd", 1);
		}
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runonlyonce2nd") == 1 && PlayerPrefs.GetInt ("runonlyonce3nd") == 1 && PlayerPrefs.GetInt ("runonlyonce4nd") == 0) {

			// Stage 4 resets nine spin-wheel slots, 0..8, to "0" and clears totalspins, so any
			// spins counted before this stage are dropped, once per save.
			for (int i = 0; i < 9; i++) {
				PlayerPrefs.SetString ("spinwheel" + i, "0");
			}
			PlayerPrefs.SetInt ("totalspins", 0);

			PlayerPrefs.SetInt ("runonlyonce4nd", 1);
		}
		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runonlyonce2nd") == 1 && PlayerPrefs.GetInt ("runonlyonce3nd") == 1 && PlayerPrefs.GetInt ("runonlyonce4nd") == 1 && PlayerPrefs.GetInt ("runonlyonce5nd") == 0) {


			// Stage 5 adds two bong percentages into perclick and persecond. Missing keys read as
			// 0 through GetInt, so on a fresh save both become 0 + 0. Because the stage flag is
			// set afterwards, the bonus is added once rather than on every launch.
			PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") + PlayerPrefs.GetInt ("bongPercentageValue0"));
			PlayerPrefs.SetInt ("persecond", PlayerPrefs.GetInt ("persecond") + PlayerPrefs.GetInt ("bongPercentageValue3"));

			PlayerPrefs.SetInt ("runonlyonce5nd", 1);
		}


		if (PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runonlyonce2nd") == 1 && PlayerPrefs.GetInt ("runonlyonce3nd") == 1 && PlayerPrefs.GetInt ("runonlyonce4nd") == 1 && PlayerPrefs.GetInt ("runonlyonce5nd") == 1 && PlayerPrefs.GetInt ("runonlyonce6nd") == 0) {
			// Stage 6 clears the close flags of both deal popups, once per save, so they can show
			// again.
			PlayerPrefs.SetInt ("dealpopupclosechristmas",0);

			PlayerPrefs.SetInt ("dealpopupclose", 0);

			PlayerPrefs.SetInt ("runonlyonce6nd", 1);
		}





		// The length of the score text decides the income timer. Six or fewer characters, which
		// for plain digits means under 1000000, runs timerFun every second after a one-second
		// delay; anything longer runs timerFunDelay every four seconds. Start makes this choice
		// only once, so a score that grows past six digits during play does not switch timers
		// here.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			InvokeRepeating ("timerFun", 1, 1);
		} else {
			InvokeRepeating ("timerFunDelay", 4, 4);
		}

		// InvokeRepeating finds methods by their string names. Renaming any of these methods means
		// changing the matching string too, and a mismatch only shows up at run time. Each one
		// first runs after its delay, never during Start itself.
		InvokeRepeating ("timerFunLevelCal", 1, 1);
		InvokeRepeating ("BGChange", 1, 1);
		InvokeRepeating ("waittimeingame", 1, 1);
		InvokeRepeating ("GameUpdate", 0.3f, 0.3f);

		// floorBubble repeats every second, starting one second after Start.
		InvokeRepeating ("floorBubble", 1, 1);

		if (PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
			// BufferTime is scheduled only if the tutorial was already finished when Start ran.
			// Finishing the tutorial later in the session does not start it from here.
			InvokeRepeating ("BufferTime", 1f, 1f);
		}
		//common call started here for gold displa bug




		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			// This uses the same six-character test as the timer choice. "10000" is formatted
			// through CalculationBelow, while a seven-character score such as "1234567" goes
			// through Calculations; both results get a "$ " prefix.
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		// The level label shows gamelevel as a plain int, which is 1 on a fresh save.
		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();

		//down displays main gems
		gemsScoreLabel.text = Calculations (PlayerPrefs.GetString ("gemsscore"));





		//up added for bigint
		tatalreput = PlayerPrefs.GetString ("tatalreput");
		// The two totals are cached into fields as raw strings, after all seeding and migrations,
		// so the calls that follow start from the current saved values.
		territorytotal = PlayerPrefs.GetString ("territorytotal");
		// An event's timed effect ends with the session: the Invoke that ends it is not saved.
		PlayerPrefs.SetInt ("eventmoneyperclickactive", 0);
		// Both event flags are cleared on every launch, before the helper calls below run.
		PlayerPrefs.SetInt ("eventmoneyterrotriesactive", 0);
		//common call started here for beyond 3 digiting
		FuntimerExtra ();
		// FuntimerExtra and updateExtra, then CommonlevelCalucation and levelCalucation, then the
		// three label helpers, are each called once here, in this order. All of them run before
		// the store, ad and popup setup.
		updateExtra ();
		//common call ended here
		//down level cal added
		CommonlevelCalucation ();


		levelCalucation ();

		commonlabelterritoryvalues ();
		commonlabelterrotriesvalues ();

		commonlabeloperationvalues ();

		// Both identifier arrays are declared with size 30 and an initializer, and C# accepts that
		// only when exactly 30 strings are listed. Adding or removing a product therefore requires
		// changing the size as well. The two lists hold the same identifiers in the same order.
		string[] productIdentifiersProductsPrime = new string[30]{ "cafetycoon12gems", "cafetycoon30gems", "cafetycoon70gems", "cafe170gems", "cafe400gems", "cafe1000gems", 
			"cafe1800gems" , "autoclickforevercafetycoon", "bestdealcafetycoon", "bestdeal50offcafetycoon",
			"removeadscafetycoon",  "starterpackcafetycoon", "starterpack50offcafetycoon", "autoclickerforever30off", "bestdeal75offcafetycoon", "sweetdealcafetycoon",
			"xmasspecial","supergemsboost","easyxmasdeal","easyxmasdealnac","superxmasdeal","coolboostdeal","5xmasdeal",
			"xmasspecial50off","supergemsboost50off","easyxmasdeal50off","easyxmasdealnac50off","superxmasdeal50off","coolboostdeal50off",
			"5xmasdeal50off"
		};
		string[] productIdentifiersProductsGoogle = new string[30]{ "cafetycoon12gems", "cafetycoon30gems", "cafetycoon70gems", "cafe170gems", "cafe400gems", "cafe1000gems", 
			"cafe1800gems" , "autoclickforevercafetycoon", "bestdealcafetycoon", "bestdeal50offcafetycoon",
			"removeadscafetycoon",  "starterpackcafetycoon", "starterpack50offcafetycoon", "autoclickerforever30off", "bestdeal75offcafetycoon", "sweetdealcafetycoon",
			"xmasspecial","supergemsboost","easyxmasdeal","easyxmasdealnac","superxmasdeal","coolboostdeal","5xmasdeal",
			"xmasspecial50off","supergemsboost50off","easyxmasdeal50off","easyxmasdealnac50off","superxmasdeal50off","coolboostdeal50off",
			"5xmasdeal50off"
		};


		// The product request is asynchronous. Its callback only logs the returned list, and
		// nothing else in Start waits for it.
		IAP.requestProductData(productIdentifiersProductsGoogle, productIdentifiersProductsPrime, productList =>
			{
				Utils.logObject(productList);
			});



		// earthPropsActivate is called once, after the product request has been sent and before
		// ads are set up.
		earthPropsActivate ();

		// Ads are initialized only where the Advertisement API reports support. Elsewhere this
		// step is skipped, and nothing later in Start checks whether it ran.
		if (Advertisement.isSupported) {
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}
//down showing adsbanner
		if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
			// Interstitials are requested only while purchasednoads is 0, and the delayed
			// waitforadmob coroutine starts only once the tutorial is done. The rewarded-ad
			// request below sits outside this check, so it is made whether or not the no-ads
			// purchase was made.
			AdMob.requestInterstitial ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID_ANDROID","YOUR_ADMOB_INTERSTITIAL_UNIT_ID_IOS");
			if (PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
				StartCoroutine (waitforadmob (5f));
			}
		}
		AdMob.requestRewardBasedAd ("YOUR_ADMOB_REWARDED_UNIT_ID_ANDROID", "YOUR_ADMOB_REWARDED_UNIT_ID_IOS");
		// The analytics session starts on every launch, regardless of purchases or tutorial state.
		FlurryAnalytics.startSession ("YOUR_FLURRY_API_KEY", true);
		if (PlayerPrefs.GetInt ("gameplaytodonut") == 0) {
			// Store initialization and the launch counters below share the same gameplaytodonut ==
			// 0 gate.
			IAP.init ("YOUR_GOOGLE_PLAY_LICENSE_KEY");
		}

		if (PlayerPrefs.GetInt ("gameplaytodonut") == 0) {
			// Both counters rise by one per launch, starting from GetInt's default of 0. The deal
			// popup below needs specialdealoffer to be at least 2, so while this gate is open it
			// can first appear on the second launch: launch one stores 1 and launch two stores 2.
			int reviewgamelaunchoffer = PlayerPrefs.GetInt ("reviewgamelaunchoffer") + 1;
			PlayerPrefs.SetInt ("reviewgamelaunchoffer", reviewgamelaunchoffer);
			int specialdealoffer = PlayerPrefs.GetInt ("specialdealoffer") + 1;
			PlayerPrefs.SetInt ("specialdealoffer", specialdealoffer);
		}


//Christmas popup open

		if (System.DateTime.Now.DayOfYear >= 356) {
			if (System.DateTime.Now.DayOfYear <= 365) {
				// excuteOnceshowchristmasdeal is set to 1 here and nothing in Start clears it, so
				// this setup runs once per save rather than once per window.
				if (PlayerPrefs.GetInt ("excuteOnceshowchristmasdeal") == 0) {
					PlayerPrefs.SetInt ("showchristmasdeal", 1);
					PlayerPrefs.SetInt ("specialdealofferonetime", 0);
					PlayerPrefs.SetInt ("excuteOnceshowchristmasdeal", 1);
					//one time christmas deal open only!
					PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);

					// Each run of this setup moves specialdealoffercloseonce back one stage: 3
					// becomes 2, 2 becomes 1, and 1 becomes 0. A value of 0, or any other value,
					// stays as it is.
					if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1) {
						PlayerPrefs.SetInt ("specialdealoffercloseonce", 0);
					} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) {
						PlayerPrefs.SetInt ("specialdealoffercloseonce", 1);
					} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3) {
						PlayerPrefs.SetInt ("specialdealoffercloseonce", 2);
					}
				}
			}
		}

		// DayOfYear is never below 1, so the outer test always passes. On days 1 through 355 the
		// holiday deal is switched off at every launch and its one-time flag is cleared.
		if (System.DateTime.Now.DayOfYear >= 1) {
			if (System.DateTime.Now.DayOfYear <= 355) {
				PlayerPrefs.SetInt ("showchristmasdeal", 0);
				//one time christmas deal open only!
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);

			}
		}

//Christmas popup closed
		if (PlayerPrefs.GetInt ("specialdealoffer") >= 2 && PlayerPrefs.GetInt ("specialdealofferonetime") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1 && PlayerPrefs.GetInt ("specialdealofferonetimechristmas") == 0) {

			// The popup opens only when all four conditions hold: specialdealoffer is at least 2,
			// specialdealofferonetime is 0, the tutorial is finished, and the holiday one-time
			// flag is 0. The popup is activated before the cards are chosen, and one branch below
			// can hide it again when every holiday item has been bought.
			specialDealPopup.SetActive (true);
			// With showchristmasdeal at 1, specialdealoffercloseoncechristmas selects holiday
			// stage 0 to 5. Each stage shows one top-level card between deal5 and deal10 and hides
			// the others. A stage value outside 0..5 leaves the popup active but changes no card
			// here.
			if (PlayerPrefs.GetInt ("showchristmasdeal") == 1) {
				//christmas starts here

				if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 0) {
					// Stage 0 shows only deal5, with the two-deals label.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (true);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 1) {
					// systemMemorySize is reported in megabytes. Above 1900 the normal variant of
					// deal6 is shown, otherwise the noauto variant, so a 2048 MB device gets
					// deal6normal and a 1024 MB device gets deal6noauto.
					if (SystemInfo.systemMemorySize > 1900) {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (true);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal6normal.SetActive (true);
						deal6noauto.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					} else {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (true);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal6normal.SetActive (false);
						deal6noauto.SetActive (true);
						specialDealLabel.text = "Two Special Deals !";
					}

				} else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 2) {
					// Stage 2 shows only deal7.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (true);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 3) {
					// Stage 3 checks purchases in pairs. If xmasspecial and supergemsboost are
					// both bought, it moves on to the next pair (easyxmasdeal with superxmasdeal,
					// or easyxmasdealnac with superxmasdeal on devices with 1900 MB or less), and
					// then to coolboostdeal with 5xmasdeal. If only one item of a pair is bought,
					// that pair's card is shown with one sub-card placed at y 170 or -170. If
					// neither is bought, both sub-cards stay as laid out and the label says two
					// deals.
					if (PlayerPrefs.GetInt ("xmasspecial") == 1 && PlayerPrefs.GetInt ("supergemsboost") == 1) {
						if (SystemInfo.systemMemorySize > 1900) {
							if (PlayerPrefs.GetInt ("easyxmasdeal") == 1 && PlayerPrefs.GetInt ("superxmasdeal") == 1) {
								if (PlayerPrefs.GetInt ("coolboostdeal") == 1 && PlayerPrefs.GetInt ("5xmasdeal") == 1) {
									// When every holiday item in the chain is bought, the holiday
									// deal is switched off and the popup is hidden.
									// specialDealCommon still runs afterwards, because it sits
									// outside this branch.
									PlayerPrefs.SetInt ("showchristmasdeal", 0);
									PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);
									specialDealPopup.SetActive (false);
								} else if (PlayerPrefs.GetInt ("coolboostdeal") == 1) {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (false);
									deal102.SetActive (true);
									// The y offset of 170 or -170 moves the single remaining
									// sub-card. The same offsets are repeated in every stage that
									// shows this card, so a layout change has to be made in each
									// copy.
									deal102.transform.localPosition = new Vector3 (0, 170, 0);
									specialDealLabel.text = "Special Deal !";
								} else if (PlayerPrefs.GetInt ("5xmasdeal") == 1) {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (true);
									deal102.SetActive (false);
									deal101.transform.localPosition = new Vector3 (0, -170, 0);
									specialDealLabel.text = "Special Deal !";
								} else {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									specialDealLabel.text = "Two Special Deals !";

								}
							} else if (PlayerPrefs.GetInt ("easyxmasdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								dealnormal91.SetActive (false);
								dealnormal92.SetActive (true);
								deal10.SetActive (false);
								specialDealLabel.text = "Special Deal !";
								dealnormal92.transform.localPosition = new Vector3 (0, 170, 0);
							} else if (PlayerPrefs.GetInt ("superxmasdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								dealnormal91.SetActive (true);
								dealnormal92.SetActive (false);
								deal10.SetActive (false);
								specialDealLabel.text = "Special Deal !";
								dealnormal91.transform.localPosition = new Vector3 (0, -170, 0);
							} else {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								deal10.SetActive (false);
								specialDealLabel.text = "Two Special Deals !";
							}
						} else {
							// The low-memory path mirrors the one above, but it checks
							// easyxmasdealnac instead of easyxmasdeal and uses the noauto
							// sub-cards of deal9.
							if (PlayerPrefs.GetInt ("easyxmasdealnac") == 1 && PlayerPrefs.GetInt ("superxmasdeal") == 1) {
								if (PlayerPrefs.GetInt ("coolboostdeal") == 1 && PlayerPrefs.GetInt ("5xmasdeal") == 1) {
									PlayerPrefs.SetInt ("showchristmasdeal", 0);
									PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);
									specialDealPopup.SetActive (false);
								} else if (PlayerPrefs.GetInt ("coolboostdeal") == 1) {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (false);
									deal102.SetActive (true);
									deal102.transform.localPosition = new Vector3 (0, 170, 0);
									specialDealLabel.text = "Special Deal !";
								} else if (PlayerPrefs.GetInt ("5xmasdeal") == 1) {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (true);
									deal102.SetActive (false);
									deal101.transform.localPosition = new Vector3 (0, -170, 0);
									specialDealLabel.text = "Special Deal !";
								} else {
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									specialDealLabel.text = "Two Special Deals !";
								}
							} else if (PlayerPrefs.GetInt ("easyxmasdealnac") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (false);
								deal9noauto.SetActive (true);
								dealnoauto91.SetActive (false);
								dealnoauto92.SetActive (true);
								deal10.SetActive (false);
								specialDealLabel.text = "Special Deal !";
								dealnoauto92.transform.localPosition = new Vector3 (0, 170, 0);
							} else if (PlayerPrefs.GetInt ("superxmasdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (false);
								deal9noauto.SetActive (true);
								dealnoauto91.SetActive (true);
								dealnoauto92.SetActive (false);
								deal10.SetActive (false);
								specialDealLabel.text = "Special Deal !";
								dealnoauto91.transform.localPosition = new Vector3 (0, -170, 0);
							} else {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (false);
								deal9noauto.SetActive (true);
								deal10.SetActive (false);
								specialDealLabel.text = "Two Special Deals !";
							}
						}
					} else if (PlayerPrefs.GetInt ("xmasspecial") == 1) {
						// When only xmasspecial of the first pair is bought, deal8 is shown with
						// deal82 alone, at y 170. When only supergemsboost is bought, deal81 is
						// shown alone, at y -170.
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal81.SetActive (false);
						deal82.SetActive (true);
						deal82.transform.localPosition = new Vector3 (0, 170, 0);
						specialDealLabel.text = "Special Deal !";
					} else if (PlayerPrefs.GetInt ("supergemsboost") == 1) {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal81.SetActive (true);
						deal82.SetActive (false);
						deal81.transform.localPosition = new Vector3 (0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					} else {
						// When neither item of the first pair is bought, deal8 is shown with both
						// sub-cards in their laid-out positions.
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 4) {
					// Stage 4 repeats the second-pair and third-pair checks of stage 3, without
					// first looking at xmasspecial and supergemsboost.
					if (SystemInfo.systemMemorySize > 1900) {
						if (PlayerPrefs.GetInt ("easyxmasdeal") == 1 && PlayerPrefs.GetInt ("superxmasdeal") == 1) {
							if (PlayerPrefs.GetInt ("coolboostdeal") == 1 && PlayerPrefs.GetInt ("5xmasdeal") == 1) {
								PlayerPrefs.SetInt ("showchristmasdeal", 0);
								PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);
								specialDealPopup.SetActive (false);
							} else if (PlayerPrefs.GetInt ("coolboostdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								deal101.SetActive (false);
								deal102.SetActive (true);
								deal102.transform.localPosition = new Vector3 (0, 170, 0);
								specialDealLabel.text = "Special Deal !";
							} else if (PlayerPrefs.GetInt ("5xmasdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								deal101.SetActive (true);
								deal102.SetActive (false);
								deal101.transform.localPosition = new Vector3 (0, -170, 0);
								specialDealLabel.text = "Special Deal !";
							} else {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								specialDealLabel.text = "Two Special Deals !";
							}
						} else if (PlayerPrefs.GetInt ("easyxmasdeal") == 1) {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (true);
							deal9noauto.SetActive (false);
							dealnormal91.SetActive (false);
							dealnormal92.SetActive (true);
							deal10.SetActive (false);
							specialDealLabel.text = "Special Deal !";
							dealnormal92.transform.localPosition = new Vector3 (0, 170, 0);
						} else if (PlayerPrefs.GetInt ("superxmasdeal") == 1) {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (true);
							deal9noauto.SetActive (false);
							dealnormal91.SetActive (true);
							dealnormal92.SetActive (false);
							deal10.SetActive (false);
							specialDealLabel.text = "Special Deal !";
							dealnormal91.transform.localPosition = new Vector3 (0, -170, 0);
						} else {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (true);
							deal9noauto.SetActive (false);
							deal10.SetActive (false);
							specialDealLabel.text = "Two Special Deals !";
						}
					} else {
						if (PlayerPrefs.GetInt ("easyxmasdealnac") == 1 && PlayerPrefs.GetInt ("superxmasdeal") == 1) {
							if (PlayerPrefs.GetInt ("coolboostdeal") == 1 && PlayerPrefs.GetInt ("5xmasdeal") == 1) {
								PlayerPrefs.SetInt ("showchristmasdeal", 0);
								PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);
								specialDealPopup.SetActive (false);
							} else if (PlayerPrefs.GetInt ("coolboostdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								deal101.SetActive (false);
								deal102.SetActive (true);
								deal102.transform.localPosition = new Vector3 (0, 170, 0);
								specialDealLabel.text = "Special Deal !";
							} else if (PlayerPrefs.GetInt ("5xmasdeal") == 1) {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								deal101.SetActive (true);
								deal102.SetActive (false);
								deal101.transform.localPosition = new Vector3 (0, -170, 0);
								specialDealLabel.text = "Special Deal !";
							} else {
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (false);
								deal10.SetActive (true);
								specialDealLabel.text = "Two Special Deals !";
							}
						} else if (PlayerPrefs.GetInt ("easyxmasdealnac") == 1) {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (false);
							deal9noauto.SetActive (true);
							dealnoauto91.SetActive (false);
							dealnoauto92.SetActive (true);
							deal10.SetActive (false);
							specialDealLabel.text = "Special Deal !";
							dealnoauto92.transform.localPosition = new Vector3 (0, 170, 0);
						} else if (PlayerPrefs.GetInt ("superxmasdeal") == 1) {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (false);
							deal9noauto.SetActive (true);
							dealnoauto91.SetActive (true);
							dealnoauto92.SetActive (false);
							deal10.SetActive (false);
							specialDealLabel.text = "Special Deal !";
							dealnoauto91.transform.localPosition = new Vector3 (0, -170, 0);
						} else {
							deal1.SetActive (false);
							deal2.SetActive (false);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (true);
							deal9normal.SetActive (false);
							deal9noauto.SetActive (true);
							deal10.SetActive (false);
							specialDealLabel.text = "Two Special Deals !";
						}
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 5) {
					// Stage 5 looks only at the last pair, coolboostdeal and 5xmasdeal, and hides
					// the popup once both are bought.
					if (PlayerPrefs.GetInt ("coolboostdeal") == 1 && PlayerPrefs.GetInt ("5xmasdeal") == 1) {
						PlayerPrefs.SetInt ("showchristmasdeal", 0);
						PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 0);
						specialDealPopup.SetActive (false);
					} else if (PlayerPrefs.GetInt ("coolboostdeal") == 1) {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						deal101.SetActive (false);
						deal102.SetActive (true);
						deal102.transform.localPosition = new Vector3 (0, 170, 0);
						specialDealLabel.text = "Special Deal !";
					} else if (PlayerPrefs.GetInt ("5xmasdeal") == 1) {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						deal101.SetActive (true);
						deal102.SetActive (false);
						deal101.transform.localPosition = new Vector3 (0, -170, 0);
						specialDealLabel.text = "Special Deal !";
					} else {
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (true);
						specialDealLabel.text = "Two Special Deals !";
					}
				}
				//christmas ends here
			} else {
				// Outside the holiday deal, specialdealoffercloseonce selects stage 0 to 3,
				// covering cards deal1 to deal4. A value outside 0..3 leaves every card untouched.
				if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 0) {
					deal1.SetActive (true);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1) {
					deal1.SetActive (false);
					// Stage 1 skips ahead according to what was bought. If bestdealBrought,
					// starterpackBrought and autoclickerlifeonce are all set, deal4 is shown. If
					// both packs are set, deal3 is shown with deal31 at y -170. With only
					// bestdealBrought, deal2 shows deal21; with only starterpackBrought, deal2
					// shows deal22; with neither, deal2 shows both sub-cards.
					if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1 && PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					} else if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1) {
						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal31.SetActive (true);
						deal32.SetActive (false);
						specialDealLabel.text = "Special Deal !";
						deal31.transform.localPosition = new Vector3 (0, -170, 0);
					} else if (PlayerPrefs.GetInt ("bestdealBrought") == 1) {
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal21.SetActive (true);
						deal22.SetActive (false);
						specialDealLabel.text = "Special Deal !";
						deal21.transform.localPosition = new Vector3 (0, -170, 0);
					} else if (PlayerPrefs.GetInt ("starterpackBrought") == 1) {
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal21.SetActive (false);
						deal22.SetActive (true);
						specialDealLabel.text = "Special Deal !";
						deal22.transform.localPosition = new Vector3 (0, 170, 0);
					} else {
						deal2.SetActive (true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) {
					deal1.SetActive (false);
					deal2.SetActive (false);
					// Stage 2 looks at starterpackBrought only as part of the all-three check.
					// Without that, bestdealBrought alone leads to deal3 with deal31 placed, and
					// otherwise plain deal3 is shown.
					if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1 && PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					} else if (PlayerPrefs.GetInt ("bestdealBrought") == 1) {
						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal31.SetActive (true);
						deal32.SetActive (false);
						specialDealLabel.text = "Special Deal !";
						deal31.transform.localPosition = new Vector3 (0, -170, 0);
					} else {
						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						specialDealLabel.text = "Two Special Deals !";
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3) {
					// Stage 3 always shows deal4, whatever has been bought.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
					specialDealLabel.text = "Two Special Deals !";
				}





			}
			// specialDealCommon runs whenever the popup condition held, after the cards are
			// chosen, including the cases where a holiday branch hid the popup.
			specialDealCommon ();
		}
		// specialDealObject is shown if either timer is above zero, so specialfoodtimer at 0 with
		// specialtwofoodtimerchristmas at 120 still shows it. With both at or below zero, it is
		// hidden. Missing keys read as 0.
		if (PlayerPrefs.GetInt ("specialfoodtimer") <= 0 &&PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {
			specialDealObject.SetActive (false);
		} else {
			specialDealObject.SetActive (true);
		}




		if (PlayerPrefs.GetInt ("sound") == 0) {
			// A sound value of 0, which is also the default for a missing key, enables the
			// camera's AudioSource, and 1 disables it. Any other value leaves the AudioSource as
			// it was set in the scene.
			mycameraAS.enabled = true;
		}else if (PlayerPrefs.GetInt ("sound") == 1) {
			mycameraAS.enabled = false;
		}
		if (PlayerPrefs.GetInt ("music") == 0) {
			// Music follows the same rule, but it toggles the whole BgAudio GameObject rather than
			// a single component.
			BgAudio.gameObject.SetActive (true);
		}else if (PlayerPrefs.GetInt ("music") == 1) {
			BgAudio.gameObject.SetActive (false);
		}
		//Activate or deactivate names and charecters
		for (int i = 0; i < 29; i++) {
			// The loop covers indexes 0..28, so AllGameCharacters and operationActiveObjects must
			// each have at least 29 entries. Every reputationLevel and operationsLevel key must
			// also hold integer text for BigInteger.Parse. On a fresh save only character 0 is
			// active, and no operation object is.
			if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel" + i)) >= 1) {
				AllGameCharacters [i].SetActive (true);
			} else {
				AllGameCharacters [i].SetActive (false);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel" + i)) >= 1) {
				operationActiveObjects [i].SetActive (true);
			} else {
				operationActiveObjects [i].SetActive (false);
			}

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel0")) >= 1) {
			// Seven backgrounds follow reputation indexes 0, 5, 9, 13, 17, 21 and 25. BGS[n] is
			// active once its index's level is at least 1, so BGS needs at least seven entries,
			// and on a fresh save only BGS[0] is on.
			BGS [0].SetActive (true);
		} else {
			BGS [0].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= 1) {
			BGS [1].SetActive (true);
		} else {
			BGS [1].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel9")) >= 1) {
			BGS [2].SetActive (true);
		} else {
			BGS [2].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel13")) >= 1) {
			BGS [3].SetActive (true);
		} else {
			BGS [3].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel17")) >= 1) {
			BGS [4].SetActive (true);
		} else {
			BGS [4].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel21")) >= 1) {
			BGS [5].SetActive (true);
		} else {
			BGS [5].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel25")) >= 1) {
			BGS [6].SetActive (true);
		} else {
			BGS [6].SetActive (false);
		}



//male code

		if (PlayerPrefs.GetInt ("male") == 1) {

			// For a male founder, a reputationLevel1 of 1 or more swaps founderMaleStand for
			// founderMale and moves bubble 0 from (115, 260) to (40, 105). The female founder
			// objects are hidden in this branch.
			if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel1")) >= 1) {
				founderMaleStand.SetActive (false);
				founderMale.SetActive (true);
				AllGameCharactersBubbles [0].transform.localPosition = new Vector3 (40, 105, 0);
			} else {
				founderMaleStand.SetActive (true);
				founderMale.SetActive (false);
				AllGameCharactersBubbles [0].transform.localPosition = new Vector3 (115, 260, 0);
			}
			founderFemaleStand.SetActive (false);
			founderFemale.SetActive (false);
			RepfounderMale.SetActive (true);
			RepfounderFemale.SetActive (false);
			RepfounderMalePopUp.SetActive (true);
			RepfounderFemalePopUp.SetActive (false);

		}

		//Activate or deactivate female founder

		if (PlayerPrefs.GetInt ("female") == 1) {

			// The female block is independent of the male one. If both flags are 1, it runs second
			// and its settings win. If neither flag is 1, Start leaves all founder objects as the
			// scene had them.
			if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel1")) >= 1) {
				founderFemaleStand.SetActive (false);
				founderFemale.SetActive (true);
				AllGameCharactersBubbles [0].transform.localPosition = new Vector3 (40, 105, 0);
			} else {
				founderFemaleStand.SetActive (true);
				founderFemale.SetActive (false);
				AllGameCharactersBubbles [0].transform.localPosition = new Vector3 (115, 260, 0);
			}
			founderMaleStand.SetActive (false);
			founderMale.SetActive (false);
			RepfounderMale.SetActive (false);
			RepfounderFemale.SetActive (true);
			RepfounderMalePopUp.SetActive (false);
			RepfounderFemalePopUp.SetActive (true);

		}

		//misc

		LeaderBoardOnlineBtn.SetActive (false);
		// At start the leaderboard button is always hidden and the review button always shown.
		ReviewAndroid.SetActive (true);
//mission detection
		StartCoroutine (missionPopupClose (3f));

		//LDEVENT_MAIN
		if(PlayerPrefs.GetInt("Eventfirsttime")==0)
		{
			// Random.Range with ints excludes the upper bound, so EventToPopUp starts at a value
			// between 16 and 20. The Eventfirsttime flag makes this a single roll per save.
			int initnumber = UnityEngine.Random.Range (16,21);
			PlayerPrefs.SetInt("EventToPopUp",initnumber);
			PlayerPrefs.SetInt("Eventfirsttime",1);
		}
		// commonCheckEvent runs after EventToPopUp has a value, including on the launch that first
		// seeds it.
		commonCheckEvent();
		// The six offerwall handlers are attached before IronSource.Agent.init is called, so they
		// are in place for any callbacks the SDK raises once it starts.
		IronSourceEvents.onOfferwallAvailableEvent += OfferwallAvailableEvent;
		IronSourceEvents.onOfferwallOpenedEvent += OfferwallOpenedEvent;
		IronSourceEvents.onOfferwallShowFailedEvent += OfferwallShowFailedEvent;
		IronSourceEvents.onOfferwallAdCreditedEvent += OfferwallAdCreditedEvent;
		IronSourceEvents.onGetOfferwallCreditsFailedEvent += GetOfferwallCreditsFailedEvent;
		IronSourceEvents.onOfferwallClosedEvent += OfferwallClosedEvent;
		// The agent is initialized for rewarded video, interstitial, offerwall and banner units.
		// validateIntegration then checks the SDK setup and reports the result to the log.
		IronSource.Agent.init ("YOUR_IRONSOURCE_APP_KEY", new string[] { IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL,IronSourceAdUnits.OFFERWALL,IronSourceAdUnits.BANNER});
		IronSource.Agent.validateIntegration ();



		if (PlayerPrefs.GetInt ("runonlyonce") == 1) {
			// After the seed above, runonlyonce reads 1 here. The trackfbi flags are checked
			// independently and in order, and each of flags 1 to 5 that is set calls
			// CommonFbiClicks with its own number. When several flags are set, the last one
			// determines which scene is shown: trackfbi together with trackfbi3 ends on scene 2,
			// while the wait popup opened by trackfbi stays active.
			if (PlayerPrefs.GetInt ("trackfbi") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);
			}
			if (PlayerPrefs.GetInt ("trackfbi1") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (1);
			}
			if (PlayerPrefs.GetInt ("trackfbi2") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (2);
			}
			if (PlayerPrefs.GetInt ("trackfbi3") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (3);
			}
			if (PlayerPrefs.GetInt ("trackfbi4") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (4);
			}
			if (PlayerPrefs.GetInt ("trackfbi5") == 1) {
				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (5);
			}
		}

//new updation

		PlayerPrefs.SetInt ("dailygiftNewuser", PlayerPrefs.GetInt ("dailygiftNewuser") + 1);
		// dailygiftNewuser counts launches starting from 0, so after the increment it is at least
		// 2 from the second launch on. The daily gift opens only if, in addition,
		// dailygiftrewardAd is 0 and the tutorial is finished.
		if (PlayerPrefs.GetInt ("dailygiftNewuser") >= 2 && PlayerPrefs.GetInt ("dailygiftrewardAd") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
			DailyGiftStartClick();
		}

		//wheel of fortune act
		if (PlayerPrefs.GetInt ("totalspins") > 0) {
			// The spin popup opens when saved spins remain. A fresh save has 0 spins from both the
			// seed and migration stage 4.
			luckySpinPopup.SetActive (true);
		}

		//magic control br

		if (PlayerPrefs.GetInt ("magicautoclick30Sec") == 1) {
			// Each autoclicker popup reopens if its flag still reads 1. The three checks are
			// independent, so more than one popup can open at start.
			autoclickerPopUpAuto.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("magicautoclick60Sec") == 1) {
			// The 60-second magic flag opens autoclickerPopUp, separately from the 30-second one
			// above.
			autoclickerPopUp.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("missionclick10Sec") == 1) {
			// The mission flag opens the third autoclicker popup under the same rule.
			autoclickerPopUpthree.SetActive (true);
		}
	}
}
