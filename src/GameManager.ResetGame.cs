/*
 * Puts the game back to its starting state for a new run, while keeping a few values that carry
 * over and raising the prestige count by one. Nearly all state lives in PlayerPrefs. Large amounts
 * are stored as decimal strings and read back through BigInteger, while flags and counters are
 * stored as ints. resetGame first writes the start values, then reads many of them back in the
 * same call to refresh labels, pay the prestige reward, switch scene objects and recompute prices.
 * Because of that, later steps depend on the earlier writes having already happened. Last, it
 * stops per-city timers, clears per-city saved entries and resets the scroll view, founder sprites
 * and buyer animation counters.
 */
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public partial class GameManager : MonoBehaviour
{ 
    /// <summary>
    /// Resets the run in one pass. The prefs that survive the reset are the ones this method reads
    /// but never writes: the doubleterritoriesBenifit, territoriesPriceBong and operationsPriceBong
    /// entries, bongPercentageValue4 and 6, male, female and rewardfirsttime. prestigelevel also
    /// survives, and it is incremented here. Some steps must stay in order. eventtoshowafter copies
    /// gamelevel before gamelevel is set back to 1. The loops that zero the lock and level flags
    /// run before the single entries that set index 0 or 1 back to 1.
    /// </summary>
    public void resetGame()
    {
        // Prices are stored as digit strings because later code parses them with BigInteger.
        // Several values are too large for a long. For example, index 21 is
        // 9,990,000,000,000,000,000, which is above the long maximum of about 9.22×10^18.
        PlayerPrefs.SetString("territoriesPrice0", "80");
        PlayerPrefs.SetString("territoriesPrice1", "400");
        PlayerPrefs.SetString("territoriesPrice2", "1600");
        PlayerPrefs.SetString("territoriesPrice3", "8000");
        PlayerPrefs.SetString("territoriesPrice4", "39000");
        PlayerPrefs.SetString("territoriesPrice5", "156000");
        PlayerPrefs.SetString("territoriesPrice6", "650000");
        PlayerPrefs.SetString("territoriesPrice7", "1620000");
        PlayerPrefs.SetString("territoriesPrice8", "3250000");
		PlayerPrefs.SetString("territoriesPrice9", "5200000");
		PlayerPrefs.SetString("territoriesPrice10", "48750000");
        PlayerPrefs.SetString("territoriesPrice11","520000000");
        PlayerPrefs.SetString("territoriesPrice12","7800000000");
        PlayerPrefs.SetString("territoriesPrice13","650000000000");
        PlayerPrefs.SetString("territoriesPrice14","22000000000000");
        PlayerPrefs.SetString("territoriesPrice15","96500000000000");
        PlayerPrefs.SetString("territoriesPrice16","1200000000000000");
        PlayerPrefs.SetString("territoriesPrice17","26000000000000000");
        PlayerPrefs.SetString("territoriesPrice18","190000000000000000");
        PlayerPrefs.SetString("territoriesPrice19","590000000000000000");
        PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        PlayerPrefs.SetString("territoriesPrice21","9990000000000000000");
        PlayerPrefs.SetString("territoriesPrice22","70000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23","1550000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24","4200000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25","12000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26","144000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27","220000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28","330000000000000000000000");

        // Each territory benefit is copied from its matching doubleterritoriesBenifit key. This
        // method never writes those keys, so benefit values carry over from before the reset
        // instead of going back to fixed numbers.
        PlayerPrefs.SetString("territoriesBenifit0",PlayerPrefs.GetString("doubleterritoriesBenifit0"));
        PlayerPrefs.SetString("territoriesBenifit1",PlayerPrefs.GetString("doubleterritoriesBenifit1"));
        PlayerPrefs.SetString("territoriesBenifit2",PlayerPrefs.GetString("doubleterritoriesBenifit2"));
        PlayerPrefs.SetString("territoriesBenifit3",PlayerPrefs.GetString("doubleterritoriesBenifit3"));
        PlayerPrefs.SetString("territoriesBenifit4",PlayerPrefs.GetString("doubleterritoriesBenifit4"));
        PlayerPrefs.SetString("territoriesBenifit5",PlayerPrefs.GetString("doubleterritoriesBenifit5"));
		PlayerPrefs.SetString("territoriesBenifit6",PlayerPrefs.GetString("doubleterritoriesBenifit6"));
        PlayerPrefs.SetString("territoriesBenifit7",PlayerPrefs.GetString("doubleterritoriesBenifit7"));
        PlayerPrefs.SetString("territoriesBenifit8",PlayerPrefs.GetString("doubleterritoriesBenifit8"));
        PlayerPrefs.SetString("territoriesBenifit9",PlayerPrefs.GetString("doubleterritoriesBenifit9"));
        PlayerPrefs.SetString("territoriesBenifit10",PlayerPrefs.GetString("doubleterritoriesBenifit10"));
		PlayerPrefs.SetString("territoriesBenifit11",PlayerPrefs.GetString("doubleterritoriesBenifit11"));
        PlayerPrefs.SetString("territoriesBenifit12",PlayerPrefs.GetString("doubleterritoriesBenifit12"));
        PlayerPrefs.SetString("territoriesBenifit13",PlayerPrefs.GetString("doubleterritoriesBenifit13"));
        PlayerPrefs.SetString("territoriesBenifit14",PlayerPrefs.GetString("doubleterritoriesBenifit14"));
        PlayerPrefs.SetString("territoriesBenifit15",PlayerPrefs.GetString("doubleterritoriesBenifit15"));
        PlayerPrefs.SetString("territoriesBenifit16",PlayerPrefs.GetString("doubleterritoriesBenifit16"));
        PlayerPrefs.SetString("territoriesBenifit17",PlayerPrefs.GetString("doubleterritoriesBenifit17"));
        PlayerPrefs.SetString("territoriesBenifit18",PlayerPrefs.GetString("doubleterritoriesBenifit18"));
        PlayerPrefs.SetString("territoriesBenifit19",PlayerPrefs.GetString("doubleterritoriesBenifit19"));
        PlayerPrefs.SetString("territoriesBenifit20",PlayerPrefs.GetString("doubleterritoriesBenifit20"));
        PlayerPrefs.SetString("territoriesBenifit21",PlayerPrefs.GetString("doubleterritoriesBenifit21"));
        PlayerPrefs.SetString("territoriesBenifit22",PlayerPrefs.GetString("doubleterritoriesBenifit22"));
        PlayerPrefs.SetString("territoriesBenifit23",PlayerPrefs.GetString("doubleterritoriesBenifit23"));
        PlayerPrefs.SetString("territoriesBenifit24",PlayerPrefs.GetString("doubleterritoriesBenifit24"));
        PlayerPrefs.SetString("territoriesBenifit25",PlayerPrefs.GetString("doubleterritoriesBenifit25"));
        PlayerPrefs.SetString("territoriesBenifit26",PlayerPrefs.GetString("doubleterritoriesBenifit26"));
        PlayerPrefs.SetString("territoriesBenifit27",PlayerPrefs.GetString("doubleterritoriesBenifit27"));
        PlayerPrefs.SetString("territoriesBenifit28",PlayerPrefs.GetString("doubleterritoriesBenifit28"));

        // Levels are stored as strings. Later they are parsed with int.Parse, where the level is
        // used as the exponent of 2 in the price formula, and with BigInteger.Parse in the unlock
        // checks. Both parses need plain digit strings such as "0".
        PlayerPrefs.SetString("territoriesLevel0", "0");
        PlayerPrefs.SetString("territoriesLevel1", "0");
        PlayerPrefs.SetString("territoriesLevel2", "0");
        PlayerPrefs.SetString("territoriesLevel3", "0");
        PlayerPrefs.SetString("territoriesLevel4", "0");
        PlayerPrefs.SetString("territoriesLevel5", "0");
		PlayerPrefs.SetString("territoriesLevel6", "0");
        PlayerPrefs.SetString("territoriesLevel7", "0");
        PlayerPrefs.SetString("territoriesLevel8", "0");
        PlayerPrefs.SetString("territoriesLevel9", "0");
        PlayerPrefs.SetString("territoriesLevel10", "0");
		PlayerPrefs.SetString("territoriesLevel11", "0");
        PlayerPrefs.SetString("territoriesLevel12", "0");
        PlayerPrefs.SetString("territoriesLevel13", "0");
        PlayerPrefs.SetString("territoriesLevel14", "0");
        PlayerPrefs.SetString("territoriesLevel15", "0");
        PlayerPrefs.SetString("territoriesLevel16", "0");
        PlayerPrefs.SetString("territoriesLevel17", "0");
        PlayerPrefs.SetString("territoriesLevel18", "0");
        PlayerPrefs.SetString("territoriesLevel19", "0");
        PlayerPrefs.SetString("territoriesLevel20", "0");
        PlayerPrefs.SetString("territoriesLevel21", "0");
        PlayerPrefs.SetString("territoriesLevel22", "0");
        PlayerPrefs.SetString("territoriesLevel23", "0");
        PlayerPrefs.SetString("territoriesLevel24", "0");
        PlayerPrefs.SetString("territoriesLevel25", "0");
        PlayerPrefs.SetString("territoriesLevel26", "0");
        PlayerPrefs.SetString("territoriesLevel27", "0");
        PlayerPrefs.SetString("territoriesLevel28", "0");


        // Unlike the prices, these benefit values are stored already formatted with a unit suffix,
        // such as "1K" or "1aa". Any code that parses them as plain integers would fail on them.
        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        PlayerPrefs.SetString("reputationBenifit3", "1K");
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
		PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");
        PlayerPrefs.SetString("reputationBenifit10", "10B");
		PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1T");
        PlayerPrefs.SetString("reputationBenifit13", "10T");
        PlayerPrefs.SetString("reputationBenifit14", "100T");
        PlayerPrefs.SetString("reputationBenifit15", "1aa");
        PlayerPrefs.SetString("reputationBenifit16", "10aa");
        PlayerPrefs.SetString("reputationBenifit17", "100aa");
        PlayerPrefs.SetString("reputationBenifit18", "1ab");
        PlayerPrefs.SetString("reputationBenifit19", "10ab");
        PlayerPrefs.SetString("reputationBenifit20", "100ab");
        PlayerPrefs.SetString("reputationBenifit21", "1ac");
        PlayerPrefs.SetString("reputationBenifit22", "10ac");
		PlayerPrefs.SetString("reputationBenifit23", "100ac");
        PlayerPrefs.SetString("reputationBenifit24", "1ad");
        PlayerPrefs.SetString("reputationBenifit25", "10ad");
        PlayerPrefs.SetString("reputationBenifit26", "100ad");
        PlayerPrefs.SetString("reputationBenifit27", "1ae");
        PlayerPrefs.SetString("reputationBenifit28", "10ae");

        // Only reputation tier 0 starts at level 1. As a result, the character and background
        // checks further down show only index 0 unless another call changes the levels in between.
        PlayerPrefs.SetString("reputationLevel0", "1");
        PlayerPrefs.SetString("reputationLevel1", "0");
        PlayerPrefs.SetString("reputationLevel2", "0");
        PlayerPrefs.SetString("reputationLevel3", "0");
        PlayerPrefs.SetString("reputationLevel4", "0");
        PlayerPrefs.SetString("reputationLevel5", "0");
		PlayerPrefs.SetString("reputationLevel6", "0");
        PlayerPrefs.SetString("reputationLevel7", "0");
        PlayerPrefs.SetString("reputationLevel8", "0");
        PlayerPrefs.SetString("reputationLevel9", "0");
        PlayerPrefs.SetString("reputationLevel10", "0");
		PlayerPrefs.SetString("reputationLevel11", "0");
        PlayerPrefs.SetString("reputationLevel12", "0");
        PlayerPrefs.SetString("reputationLevel13", "0");
        PlayerPrefs.SetString("reputationLevel14", "0");
        PlayerPrefs.SetString("reputationLevel15", "0");
        PlayerPrefs.SetString("reputationLevel16", "0");
        PlayerPrefs.SetString("reputationLevel17", "0");
        PlayerPrefs.SetString("reputationLevel18", "0");
        PlayerPrefs.SetString("reputationLevel19", "0");
        PlayerPrefs.SetString("reputationLevel20", "0");
        PlayerPrefs.SetString("reputationLevel21", "0");
        PlayerPrefs.SetString("reputationLevel22", "0");
        PlayerPrefs.SetString("reputationLevel23", "0");
        PlayerPrefs.SetString("reputationLevel24", "0");
        PlayerPrefs.SetString("reputationLevel25", "0");
        PlayerPrefs.SetString("reputationLevel26", "0");
        PlayerPrefs.SetString("reputationLevel27", "0");
        PlayerPrefs.SetString("reputationLevel28", "0");

        // Operation start prices are written as digit strings, one key per index from 0 to 28.
        PlayerPrefs.SetString("operationsPrice0","400");
        PlayerPrefs.SetString("operationsPrice2","780");
        PlayerPrefs.SetString("operationsPrice1","1200");
        PlayerPrefs.SetString("operationsPrice3","6500");
        PlayerPrefs.SetString("operationsPrice4","13200");
        PlayerPrefs.SetString("operationsPrice5","50000");
        PlayerPrefs.SetString("operationsPrice6","400000");
        PlayerPrefs.SetString("operationsPrice7","4000000");
        PlayerPrefs.SetString("operationsPrice8","15000000");
        PlayerPrefs.SetString("operationsPrice9","80000000");
        PlayerPrefs.SetString("operationsPrice10","3600000000");
        PlayerPrefs.SetString("operationsPrice11","20000000000");
        PlayerPrefs.SetString("operationsPrice12","130000000000");
        PlayerPrefs.SetString("operationsPrice13","4000000000000");
        PlayerPrefs.SetString("operationsPrice14","80000000000000");
        PlayerPrefs.SetString("operationsPrice15","120000000000000");
        PlayerPrefs.SetString("operationsPrice16","4000000000000000");
        PlayerPrefs.SetString("operationsPrice17","9000000000000000");
        PlayerPrefs.SetString("operationsPrice18","36400000000000000");
        PlayerPrefs.SetString("operationsPrice19","226000000000000000");
        PlayerPrefs.SetString("operationsPrice20","4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21","555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22","600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23","888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24","7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25","8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26","90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27","266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28","400000000000000000000000");

        // Operation benefit amounts are stored as digit strings per index. Unlike the territory
        // benefits, they go back to fixed values on every reset.
        PlayerPrefs.SetString("operationsBenifit0", "200");
        PlayerPrefs.SetString("operationsBenifit1", "1500");
        PlayerPrefs.SetString("operationsBenifit2", "7000");
        PlayerPrefs.SetString("operationsBenifit3", "6000");
        PlayerPrefs.SetString("operationsBenifit4", "28000");
        PlayerPrefs.SetString("operationsBenifit5", "160000");
        PlayerPrefs.SetString("operationsBenifit6", "600000");
        PlayerPrefs.SetString("operationsBenifit7", "1200000");
        PlayerPrefs.SetString("operationsBenifit8", "3600000");
        PlayerPrefs.SetString("operationsBenifit9", "56000000");
        PlayerPrefs.SetString("operationsBenifit10", "1600000000");
        PlayerPrefs.SetString("operationsBenifit11", "40000000000");
        PlayerPrefs.SetString("operationsBenifit12", "20000000000");
        PlayerPrefs.SetString("operationsBenifit13", "2400000000000");
        PlayerPrefs.SetString("operationsBenifit14", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "670000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "7300000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "12000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "67000000000000000");
        PlayerPrefs.SetString("operationsBenifit20", "880000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "220000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "3000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "8800000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "7770000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "14000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");

        PlayerPrefs.SetString("operationsLevel0", "0");
        PlayerPrefs.SetString("operationsLevel1", "0");
        PlayerPrefs.SetString("operationsLevel2", "0");
        PlayerPrefs.SetString("operationsLevel3", "0");
        PlayerPrefs.SetString("operationsLevel4", "0");
        PlayerPrefs.SetString("operationsLevel5", "0");
        PlayerPrefs.SetString("operationsLevel6", "0");
        PlayerPrefs.SetString("operationsLevel7", "0");
        PlayerPrefs.SetString("operationsLevel8", "0");
        PlayerPrefs.SetString("operationsLevel9", "0");
        PlayerPrefs.SetString("operationsLevel10", "0");
        PlayerPrefs.SetString("operationsLevel11", "0");
        PlayerPrefs.SetString("operationsLevel12", "0");
        PlayerPrefs.SetString("operationsLevel13", "0");
        PlayerPrefs.SetString("operationsLevel14", "0");
        PlayerPrefs.SetString("operationsLevel15", "0");
        PlayerPrefs.SetString("operationsLevel16", "0");
        PlayerPrefs.SetString("operationsLevel17", "0");
        PlayerPrefs.SetString("operationsLevel18", "0");
        PlayerPrefs.SetString("operationsLevel19", "0");
        PlayerPrefs.SetString("operationsLevel20", "0");
        PlayerPrefs.SetString("operationsLevel21", "0");
        PlayerPrefs.SetString("operationsLevel22", "0");
        PlayerPrefs.SetString("operationsLevel23", "0");
        PlayerPrefs.SetString("operationsLevel24", "0");
        PlayerPrefs.SetString("operationsLevel25", "0");
        PlayerPrefs.SetString("operationsLevel26", "0");
        PlayerPrefs.SetString("operationsLevel27", "0");
        PlayerPrefs.SetString("operationsLevel28", "0");

		// The loop runs i from 1 to 30 inclusive, so these keys start at index 1, not 0. Index 1
		// of two of these keys is set back to 1 further down, and that must happen after this
		// loop.
		for(int i=1;i<31;i++){
			PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			PlayerPrefs.SetInt("maincurrentlevel"+i,0);
			PlayerPrefs.SetInt("currentlevel"+i,0);
		}

		// Clears two per-index flags for indices 0 to 28, matching the 29 territory and operation
		// slots.
		for(int i=0;i<29;i++){
		PlayerPrefs.SetInt("tempCustBtn"+i,0);
		PlayerPrefs.SetInt("TeritoryTabFirstLaunch" + i, 0);
		}

        // Locks every reputation tier first. Tier 0 is unlocked again right after, so that one
        // write must come after this loop.
        for (int i = 0; i < 29; i++)
        {
            PlayerPrefs.SetInt("reputationlock" + i, 0);
        }

        // Saves the level the player reached before gamelevel is set back to 1 below. If the two
        // lines swapped places, this would always store 1.
        PlayerPrefs.SetInt("eventtoshowafter", PlayerPrefs.GetInt("gamelevel"));
        PlayerPrefs.SetInt("reputationlock0", 1);

        // Running totals go back to their start values. The reputation total starts at "1", which
        // matches tier 0 starting at level 1.
        PlayerPrefs.SetString("territorytotal","0");
        PlayerPrefs.SetString("tatalreput","1");
        PlayerPrefs.SetString("gamescore","0");
        PlayerPrefs.SetInt("gamelevel",1);
        PlayerPrefs.SetString("levelindicate", "0");
        // Sets index 1 back to 1 after the loop above zeroed indices 1 to 30, so the first entry
        // starts active.
        PlayerPrefs.SetInt("maincurrentlevel1",1);
        PlayerPrefs.SetInt("mainonlyonelevel1",1);
        PlayerPrefs.SetInt("playerPugtime",0);
		// Clears the per-character click counters, one int key per named character.
		PlayerPrefs.SetInt("StudentClick",0);
        PlayerPrefs.SetInt("JunkieClick",0);
        PlayerPrefs.SetInt("LocalHippyClick",0);
        PlayerPrefs.SetInt("InternClick",0);
        PlayerPrefs.SetInt("RunnerClick",0);
        PlayerPrefs.SetInt("ThrusterClick",0);
        PlayerPrefs.SetInt("DeliveryBoyClick",0);
        PlayerPrefs.SetInt("CandymanClick",0);
        PlayerPrefs.SetInt("PusherClick",0);
        PlayerPrefs.SetInt("BagmanClick",0);
        PlayerPrefs.SetInt("SchwagDealerClick",0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick",0);
        PlayerPrefs.SetInt("EliteSalesmanClick",0);
        PlayerPrefs.SetInt("FriendlyStrangerClick",0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick",0);
        PlayerPrefs.SetInt("EliteGrowerClick",0);
        PlayerPrefs.SetInt("HustlerClick",0);
        PlayerPrefs.SetInt("EnterprenurClick",0);
        PlayerPrefs.SetInt("VeteranClick",0);
        PlayerPrefs.SetInt("WeedConnoisseurClick",0);
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);
        // Stores the reset moment as DateTime.ToBinary, which is a long that packs the tick count
        // together with the DateTimeKind, written as a decimal string. Code that reads it would
        // turn it back with DateTime.FromBinary after parsing it as a long.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetString("totalhrs","60");
        PlayerPrefs.SetString("totalcapacity","100");
        PlayerPrefs.SetString("earnedvalue", "0");
        // Same pattern as above: the loop zeroed currentlevel1, and this write sets it back to 1.
        PlayerPrefs.SetInt("currentlevel1",1);
        PlayerPrefs.SetInt("totalspinsbonus",0);
        PlayerPrefs.SetInt("totalspins",0);
        PlayerPrefs.SetString("FBIscore","0");
		// Clears bonus counters for indices 0 to 25, and then spin counters for indices 0 to 45.
		for(int i=0;i<26;i++){
		PlayerPrefs.SetInt("totalSubMileBonus" + i,0);
		}
        for (int i = 0; i < 46; i++)
        {
            PlayerPrefs.SetInt("spinnumbercount"+i, 0);
        }

        // The int overload of UnityEngine.Random.Range excludes its upper bound, so this first
        // draw falls between 280 and 319. Each of the five values gets its own range.
        BigInteger fbiride1 = UnityEngine.Random.Range(280, 320);
        BigInteger fbiride2 = UnityEngine.Random.Range(120, 130);
        BigInteger fbiride3 = UnityEngine.Random.Range(990, 1000);
        BigInteger fbiride4 = UnityEngine.Random.Range(7500, 8000);
        BigInteger fbiride5 = UnityEngine.Random.Range(900, 1000);
        PlayerPrefs.SetString("fbiride1", fbiride1.ToString());
        PlayerPrefs.SetString("fbiride2", fbiride2.ToString());
        PlayerPrefs.SetString("fbiride3", fbiride3.ToString());
        PlayerPrefs.SetString("fbiride4", fbiride4.ToString());
        PlayerPrefs.SetString("fbiride5", fbiride5.ToString());

        // Each draw is read back from prefs, multiplied by a power of ten, and written over the
        // same key. For example, a first draw of 300 times 1,000,000,000,000,000 (fifteen zeros)
        // is stored as "300000000000000000". The higher keys use larger powers of ten.
        BigInteger fbiridevalue1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
        PlayerPrefs.SetString("fbiride1", fbiridevalue1.ToString());
        BigInteger fbiridevalue2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
        PlayerPrefs.SetString("fbiride2", fbiridevalue2.ToString());
        BigInteger fbiridevalue3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
        PlayerPrefs.SetString("fbiride3", fbiridevalue3.ToString());
        BigInteger fbiridevalue4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
        PlayerPrefs.SetString("fbiride4", fbiridevalue4.ToString());
        BigInteger fbiridevalue5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000"); 
        PlayerPrefs.SetString("fbiride5", fbiridevalue5.ToString());

        // Reputation prices are written as digit strings, which are too big for any built-in
        // integer type. Index 28 has 35 digits.
        PlayerPrefs.SetString("reputationPrice0","400");
        PlayerPrefs.SetString("reputationPrice1","6280");
        PlayerPrefs.SetString("reputationPrice2","136000");
        PlayerPrefs.SetString("reputationPrice3","2720000");
        PlayerPrefs.SetString("reputationPrice4","54400000");
        PlayerPrefs.SetString("reputationPrice5","1080000000");
		PlayerPrefs.SetString("reputationPrice6","21600000000");
        PlayerPrefs.SetString("reputationPrice7","432000000000");
        PlayerPrefs.SetString("reputationPrice8","8640000000000");
        PlayerPrefs.SetString("reputationPrice9","172800000000000");
        PlayerPrefs.SetString("reputationPrice10","3450000000000000");
		PlayerPrefs.SetString("reputationPrice11","69000000000000000");
        PlayerPrefs.SetString("reputationPrice12","1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13","27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14","552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15","11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16","220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17","4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18","88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19","1760000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice20","35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21","704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22","36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23","40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24","80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25","120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26","160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27","900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28","18000000000000000000000000000000000");

        // Clears the five fbi flags and marks that a restart has happened.
        PlayerPrefs.SetInt("fbi1",0);
        PlayerPrefs.SetInt("fbi2",0);
        PlayerPrefs.SetInt("fbi3",0);
        PlayerPrefs.SetInt("fbi4",0);
        PlayerPrefs.SetInt("fbi5",0);
        PlayerPrefs.SetInt("firstRestart",1);
        // PlayerPrefs.GetInt returns 0 for a key that is missing, so the first reset stores 1, and
        // each reset after that adds one.
        PlayerPrefs.SetInt("prestigelevel",PlayerPrefs.GetInt("prestigelevel") + 1);

        // Runs the earth prop refresh while the new prefs are in place. It runs again later, after
        // the background objects have been switched.
        earthPropsActivate();


        PlayerPrefs.SetString("totalterritoryLabel", "0");
        // Scores of up to six characters are formatted by CalculationBelow, and longer ones by
        // Calculations. For example, the score "0" set above has length 1 and takes the first
        // branch.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
        // Copies the reset totals into the matching in-memory fields, so code that reads the
        // fields sees the same values as the prefs.
        tatalreput = PlayerPrefs.GetString("tatalreput");
        territorytotal = PlayerPrefs.GetString("territorytotal");
        
        // Refreshes the timers, extras and territory and operation labels from the new prefs
        // before the prestige reward is paid.
        FuntimerExtra();
        updateExtra();  
        commonlabelterritoryvalues();
		commonlabelterrotriesvalues();
        commonlabeloperationvalues();
        
        // The tier whose restart button is on is paid into the reset run, before the buttons go off.
        commonPrestigeReward(BongsEarnedLabel, BongsCoinsEarnedLabel);

		// Turns off every object in restartGameActive and turns on the single inactive-state
		// object, so the restart button shows as off after the reward has been paid.
		for (int i = 0; i < restartGameActive.Length;i++){
		restartGameActive[i].SetActive(false);
		}
        restartGameDactive.SetActive(true);

        // Shows the cheat button in its off state and swaps the prestige popup for the
        // reset-complete popup.
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);

        presstigePopUP.SetActive(false);
        resetgamepopUp.SetActive(true);



        // For each of the 29 indices, a character is shown when its reputation level is at least
        // 1, and an operation object is shown when its operation level is at least 1.
        // BigInteger.Parse throws on anything that is not a number, so these keys must hold digit
        // strings like the ones written above.
        for (int i = 0; i < 29; i++)
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel"+i)) >= 1)
            {
                AllGameCharacters[i].SetActive(true);
            }
            else
            {
                AllGameCharacters[i].SetActive(false);
            }


            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + i)) >= 1)
            {
                operationActiveObjects[i].SetActive(true);
            }
            else
            {
                operationActiveObjects[i].SetActive(false);
            }
        }


        // The seven background objects follow reputation tiers 0, 5, 9, 13, 17, 21 and 25 in that
        // order. For example, BGS[1] appears only once tier 5 reaches level 1.
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1)
        {
            BGS[0].SetActive(true);
        }
        else
        {
            BGS[0].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 1)
        {
            BGS[1].SetActive(true);
        }
        else
        {
            BGS[1].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel9")) >= 1)
        {
            BGS[2].SetActive(true);
        }
        else
        {
            BGS[2].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel13")) >= 1)
        {
            BGS[3].SetActive(true);
        }
        else
        {
            BGS[3].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1)
        {
            BGS[4].SetActive(true);
        }
        else
        {
            BGS[4].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel21")) >= 1)
        {
            BGS[5].SetActive(true);
        }
        else
        {
            BGS[5].SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= 1)
        {
            BGS[6].SetActive(true);
        }
        else
        {
            BGS[6].SetActive(false);
        } 


        // Runs the earth props and the reputation pref refresh again, after the characters and
        // backgrounds have been set.
        earthPropsActivate();       
        reputationPlayerperfs();

        // Rebuilds each territory price from its Bong base price. The formula is base −
        // base×pct/100, and the result is multiplied by 2^level. BigInteger division truncates.
        // For example, base 1000 with pct 20 gives 1000 − 200 = 800, and at level 0 that is
        // multiplied by 1, so it stays 800. The result is written over the territoriesPrice value
        // set at the top of the method and shown through Calculations.
        for (int i = 0; i < 29; i++)
        {
            BigInteger territories1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4") + ""));
            BigInteger territories2 = BigInteger.Divide(territories1, BigInteger.Parse("100"));
            BigInteger territoriesCountValue1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - territories2;
            // BigInteger.Pow takes an int exponent, so the level string is parsed with int.Parse
            // here. Each level doubles the price, so level 3 means ×8.
            BigInteger territoriesTotalValue = territoriesCountValue1 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
            PlayerPrefs.SetString("territoriesPrice" + i, territoriesTotalValue.ToString());
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
        }

        // Uses the same discount-and-doubling formula for operations, with operationsPriceBong and
        // bongPercentageValue6. The stored operationsPrice and the OperationsPrice label are
        // replaced by the result.
        for (int i = 0; i < 29; i++)
        {
            BigInteger operationss1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6") + ""));
            BigInteger operationss2 = BigInteger.Divide(operationss1, BigInteger.Parse("100"));
            BigInteger operationssCountValue1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - operationss2;
            BigInteger operationssTotalValue = operationssCountValue1 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
            PlayerPrefs.SetString("operationsPrice" + i, operationssTotalValue.ToString());
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
        }              


        // Clears the per-city counters. The same city names are used as the prefix of every
        // per-city key below and as the method names given to CancelInvoke.
        PlayerPrefs.SetInt("MoscowRussiaCount",0);
        PlayerPrefs.SetInt("SanJoseCostaRicaCount",0);            
        PlayerPrefs.SetInt("LondonUnitedKingdomCount",0);
        PlayerPrefs.SetInt("HavanaCubaCount",0);
        PlayerPrefs.SetInt("AthensGreeceCount",0);            
        PlayerPrefs.SetInt("TokyoJapanCount",0);                       
        PlayerPrefs.SetInt("SanFranciscoUSACount",0);
        PlayerPrefs.SetInt("VancouverCanadaCount",0);           
        PlayerPrefs.SetInt("KingstonJamaicaCount",0);          
        PlayerPrefs.SetInt("DublinIrelandCount",0);             
        PlayerPrefs.SetInt("BronxNewYorkCount",0);                  
        PlayerPrefs.SetInt("NewDelhiIndiaCount",0);                 
        PlayerPrefs.SetInt("BerlinGermanyCount",0);
        PlayerPrefs.SetInt("BaliIndonesiaCount",0);
        PlayerPrefs.SetInt("ChristianiaDenmarkCount",0);
        PlayerPrefs.SetInt("TarijaBoliviaCount",0);
        PlayerPrefs.SetInt("HelsinkiFinlandCount",0);
        PlayerPrefs.SetInt("DhakaBangladeshCount",0);
        PlayerPrefs.SetInt("RomeItalyCount",0);
        PlayerPrefs.SetInt("TijuanaMexicoCount",0);
        PlayerPrefs.SetInt("KathmanduNepalCount",0);
        PlayerPrefs.SetInt("KarachiPakistanCount",0);
        PlayerPrefs.SetInt("GranadaSpainCount",0);
        PlayerPrefs.SetInt("PhuketThailandCount",0);
        PlayerPrefs.SetInt("CairoEgyptCount",0);
        PlayerPrefs.SetInt("CavitePhillipinesCount",0);
        PlayerPrefs.SetInt("CaracasVenezuelaCount",0);
        PlayerPrefs.SetInt("TunisTunisiaCount",0);
        PlayerPrefs.SetInt("MogadishuSomaliaCount",0);

        // Clears the per-city first-comment flags.
        PlayerPrefs.SetInt("MoscowRussiaFirstComment",0);
        PlayerPrefs.SetInt("SanJoseCostaRicaFirstComment",0);            
        PlayerPrefs.SetInt("LondonUnitedKingdomFirstComment",0);
        PlayerPrefs.SetInt("HavanaCubaFirstComment",0);
        PlayerPrefs.SetInt("AthensGreeceFirstComment",0);            
        PlayerPrefs.SetInt("TokyoJapanFirstComment",0);                       
        PlayerPrefs.SetInt("SanFranciscoUSAFirstComment",0);
        PlayerPrefs.SetInt("VancouverCanadaFirstComment",0);           
        PlayerPrefs.SetInt("KingstonJamaicaFirstComment",0);          
        PlayerPrefs.SetInt("DublinIrelandFirstComment",0);             
        PlayerPrefs.SetInt("BronxNewYorkFirstComment",0);                  
        PlayerPrefs.SetInt("NewDelhiIndiaFirstComment",0);                 
        PlayerPrefs.SetInt("BerlinGermanyFirstComment",0);
        PlayerPrefs.SetInt("BaliIndonesiaFirstComment",0);
        PlayerPrefs.SetInt("ChristianiaDenmarkFirstComment",0);
        PlayerPrefs.SetInt("TarijaBoliviaFirstComment",0);
        PlayerPrefs.SetInt("HelsinkiFinlandFirstComment",0);
        PlayerPrefs.SetInt("DhakaBangladeshFirstComment",0);
        PlayerPrefs.SetInt("RomeItalyFirstComment",0);
        PlayerPrefs.SetInt("TijuanaMexicoFirstComment",0);
        PlayerPrefs.SetInt("KathmanduNepalFirstComment",0);
        PlayerPrefs.SetInt("KarachiPakistanFirstComment",0);
        PlayerPrefs.SetInt("GranadaSpainFirstComment",0);
        PlayerPrefs.SetInt("PhuketThailandFirstComment",0);
        PlayerPrefs.SetInt("CairoEgyptFirstComment",0);
        PlayerPrefs.SetInt("CavitePhillipinesFirstComment",0);
        PlayerPrefs.SetInt("CaracasVenezuelaFirstComment",0);
        PlayerPrefs.SetInt("TunisTunisiaFirstComment",0);
        PlayerPrefs.SetInt("MogadishuSomaliaFirstComment",0);

        // Clears the per-city total counters.
        PlayerPrefs.SetInt("MoscowRussiaTotalCount",0);
        PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount",0);            
        PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount",0);
        PlayerPrefs.SetInt("HavanaCubaTotalCount",0);
        PlayerPrefs.SetInt("AthensGreeceTotalCount",0);            
        PlayerPrefs.SetInt("TokyoJapanTotalCount",0);                       
        PlayerPrefs.SetInt("SanFranciscoUSATotalCount",0);
        PlayerPrefs.SetInt("VancouverCanadaTotalCount",0);           
        PlayerPrefs.SetInt("KingstonJamaicaTotalCount",0);          
        PlayerPrefs.SetInt("DublinIrelandTotalCount",0);             
        PlayerPrefs.SetInt("BronxNewYorkTotalCount",0);                  
        PlayerPrefs.SetInt("NewDelhiIndiaTotalCount",0);                 
        PlayerPrefs.SetInt("BerlinGermanyTotalCount",0);
        PlayerPrefs.SetInt("BaliIndonesiaTotalCount",0);
        PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount",0);
        PlayerPrefs.SetInt("TarijaBoliviaTotalCount",0);
        PlayerPrefs.SetInt("HelsinkiFinlandTotalCount",0);
        PlayerPrefs.SetInt("DhakaBangladeshTotalCount",0);
        PlayerPrefs.SetInt("RomeItalyTotalCount",0);
        PlayerPrefs.SetInt("TijuanaMexicoTotalCount",0);
        PlayerPrefs.SetInt("KathmanduNepalTotalCount",0);
        PlayerPrefs.SetInt("KarachiPakistanTotalCount",0);
        PlayerPrefs.SetInt("GranadaSpainTotalCount",0);
        PlayerPrefs.SetInt("PhuketThailandTotalCount",0);
        PlayerPrefs.SetInt("CairoEgyptTotalCount",0);
        PlayerPrefs.SetInt("CavitePhillipinesTotalCount",0);
        PlayerPrefs.SetInt("CaracasVenezuelaTotalCount",0);
        PlayerPrefs.SetInt("TunisTunisiaTotalCount",0);
        PlayerPrefs.SetInt("MogadishuSomaliaTotalCount",0);

        // CancelInvoke with a method name stops every pending Invoke or InvokeRepeating call of
        // that name on this MonoBehaviour. This keeps city timers from the old run from firing
        // after the reset.
        CancelInvoke("MoscowRussia");
        CancelInvoke("SanJoseCostaRica");
        CancelInvoke("LondonUnitedKingdom");
        CancelInvoke("HavanaCuba");
        CancelInvoke("AthensGreece");
        CancelInvoke("TokyoJapan");
        CancelInvoke("SanFranciscoUSA");
        CancelInvoke("VancouverCanada");
        CancelInvoke("KingstonJamaica");
        CancelInvoke("DublinIreland");
        CancelInvoke("BronxNewYork");
        CancelInvoke("NewDelhiIndia");
        CancelInvoke("BerlinGermany");
        CancelInvoke("BaliIndonesia");
        CancelInvoke("ChristianiaDenmark");
        CancelInvoke("TarijaBolivia");
        CancelInvoke("HelsinkiFinland");
        CancelInvoke("DhakaBangladesh");
        CancelInvoke("RomeItaly");
        CancelInvoke("TijuanaMexico");
        CancelInvoke("KathmanduNepal");
        CancelInvoke("KarachiPakistan");
        CancelInvoke("GranadaSpain");
        CancelInvoke("PhuketThailand");
        CancelInvoke("CairoEgypt");
        CancelInvoke("CavitePhillipines");
        CancelInvoke("CaracasVenezuela");
        CancelInvoke("TunisTunisia");
        CancelInvoke("MogadishuSomalia");

        // Clears 20 saved slots per city. Each slot has a description string, a name string and a
        // star value. Indices 0 to 19 are cleared for all the cities in one pass.
        for (int i = 0; i < 20; i++)
        {
            PlayerPrefs.SetString("MoscowRussiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + i, string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp" + i, string.Empty);
             PlayerPrefs.SetString("AthensGreeceSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveName" + i, string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveName" + i, string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveName" + i, string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveName" + i, string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveName" + i, string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("RomeItalySaveName" + i, string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveName" + i, string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveName" + i, string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveName" + i, string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveName" + i, string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveName" + i, string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + i, string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveName" + i, string.Empty);

            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 0);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + i, 0);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + i, 0);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + i, 0);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + i, 0);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i, 0);
            PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 0);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 0);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 0);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue" + i, 0);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue" + i, 0);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + i, 0);
        }

        // Moves the scroll view back to its start offset. Turning the object off and on again
        // makes Unity call its OnDisable and OnEnable, so the scroll view is rebuilt from the new
        // position.
        mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        mainScrollViewSetValues.SetActive(false);
        mainScrollViewSetValues.SetActive(true);

        // Shows the male founder set and hides the female one. Whether the founder is drawn
        // standing depends on reputation tier 1, and the first speech bubble moves to match. The
        // male and female checks are separate, so if both flags were 1 the female block, which
        // runs second, would decide what is shown. If neither flag is 1, the founder objects keep
        // their current state.
        if (PlayerPrefs.GetInt("male") == 1)
        {
            // Once tier 1 has a level, the founder is drawn in place of the standing sprite and
            // the bubble sits at (40, 105). Otherwise the standing sprite is shown and the bubble
            // sits at (115, 260).
            if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1)
            {
                founderMaleStand.SetActive(false);
                founderMale.SetActive(true);
                AllGameCharactersBubbles[0].transform.localPosition = new Vector3(40f, 105f, 0f);
            }
            else
            {
                founderMaleStand.SetActive(true);
                founderMale.SetActive(false);
                AllGameCharactersBubbles[0].transform.localPosition = new Vector3(115f, 260f, 0f);
            }
            
            founderFemaleStand.SetActive(false);
            founderFemale.SetActive(false);

            RepfounderMale.SetActive(true);
            RepfounderFemale.SetActive(false);


            RepfounderMalePopUp.SetActive(true);
            RepfounderFemalePopUp.SetActive(false);
        }

        // Mirrors the male block for the female founder, using the same tier 1 check and the same
        // bubble positions.
        if (PlayerPrefs.GetInt("female") == 1)
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1)
            {
                founderFemaleStand.SetActive(false);
                founderFemale.SetActive(true);
                AllGameCharactersBubbles[0].transform.localPosition = new Vector3(40f, 105f, 0f);
            }
            else
            {
                founderFemaleStand.SetActive(true);
                founderFemale.SetActive(false);
                AllGameCharactersBubbles[0].transform.localPosition = new Vector3(115f, 260f, 0f);
            }

            founderMaleStand.SetActive(false);
            founderMale.SetActive(false);

            RepfounderMale.SetActive(false);
            RepfounderFemale.SetActive(true);


            RepfounderMalePopUp.SetActive(false);
            RepfounderFemalePopUp.SetActive(true);
        }

        // rewardfirsttime is not reset by this method, so the missions icon keeps the state it had
        // before the reset.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }

        // Resets the buyer animation's one-shot flag and its two counters, but only while that
        // component is enabled, so it starts fresh in the new run.
        if (AnimationBuyer.instance.enabled)
        {
            AnimationBuyer.instance.onlyonce = false;
            AnimationBuyer.instance.tempnumber = 0;
            AnimationBuyer.instance.tempnumberone = 0;
        }
    }  
}
