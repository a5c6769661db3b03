using UnityEngine;
using UnityEngine.UI;
using System;
using System.Net.NetworkInformation;

#if UNITY_IOS
using UnityEngine.iOS;
#endif
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{

    public void missionsclaimReward()
    {
        commonCashMission();

        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;
            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            PlayerPrefs.SetInt("completedmission1", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger Final_Score_of_Missiontext1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1001 = BigInteger.Divide(Final_Score_of_Missiontext1, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby1001.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());


            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            PlayerPrefs.SetInt("completedmission2", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            ingamewaitTime = 0;
            PlayerPrefs.SetInt("completedmission3", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("5") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            PlayerPrefs.SetInt("missiontocomplete52", int.Parse(PlayerPrefs.GetString("territoriesLevel5")) + 2);
            PlayerPrefs.SetInt("completedmission4", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            ingamewaitTime = 0;
            PlayerPrefs.SetInt("completedmission5", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 2);
            PlayerPrefs.SetInt("missiontocomplete73", int.Parse(PlayerPrefs.GetString("territoriesLevel8")) + 1);
            PlayerPrefs.SetInt("completedmission6", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("5") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete81", int.Parse(PlayerPrefs.GetString("territoriesLevel9")) + 1);
            PlayerPrefs.SetInt("missiontocomplete82", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 3);
            PlayerPrefs.SetInt("completedmission7", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 1);
            PlayerPrefs.SetInt("missiontocomplete93", int.Parse(PlayerPrefs.GetString("territoriesLevel11")) + 1);
            PlayerPrefs.SetInt("completedmission8", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete103", int.Parse(PlayerPrefs.GetString("territoriesLevel12")) + 3);
            PlayerPrefs.SetInt("completedmission9", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("5") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete111", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 3);
            PlayerPrefs.SetInt("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 1);
            PlayerPrefs.SetInt("completedmission10", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission11", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete133", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 3);
            PlayerPrefs.SetInt("completedmission12", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 3);
            PlayerPrefs.SetInt("missiontocomplete143", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
            PlayerPrefs.SetInt("completedmission13", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete152", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
            PlayerPrefs.SetInt("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 2);
            PlayerPrefs.SetInt("completedmission14", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission15", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel17")) + 3);
            PlayerPrefs.SetInt("completedmission16", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission17", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete192", int.Parse(PlayerPrefs.GetString("territoriesLevel19")) + 3);
            PlayerPrefs.SetInt("completedmission18", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete202", int.Parse(PlayerPrefs.GetString("territoriesLevel20")) + 3);
            PlayerPrefs.SetInt("completedmission19", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete211", int.Parse(PlayerPrefs.GetString("territoriesLevel21")) + 3);
            PlayerPrefs.SetInt("completedmission20", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete223", int.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 5);
            PlayerPrefs.SetInt("completedmission21", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("15") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete233", int.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1);
            PlayerPrefs.SetInt("completedmission22", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete242", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            PlayerPrefs.SetInt("completedmission23", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete251", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 1);
            PlayerPrefs.SetInt("missiontocomplete252", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 1);
            PlayerPrefs.SetInt("completedmission24", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("15") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete261", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            PlayerPrefs.SetInt("completedmission25", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete273", int.Parse(PlayerPrefs.GetString("operationsLevel26")) + 1);
            PlayerPrefs.SetInt("completedmission26", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete281", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 3);
            PlayerPrefs.SetInt("missiontocomplete283", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
            PlayerPrefs.SetInt("completedmission27", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("15") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete293", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
            PlayerPrefs.SetInt("completedmission28", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete302", int.Parse(PlayerPrefs.GetString("territoriesLevel25")) + 1);
            PlayerPrefs.SetInt("missiontocomplete303", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            PlayerPrefs.SetInt("completedmission29", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete313", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 1);
            PlayerPrefs.SetInt("completedmission30", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("20") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission31", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission32", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission33", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("20") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete352", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);
            PlayerPrefs.SetInt("completedmission34", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete361", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);
            PlayerPrefs.SetInt("completedmission35", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger parseToFinalScoreDevidedBy10 = BigInteger.Divide(parseToFinalScore, BigInteger.Parse("100"));
            BigInteger parseToFinalScoreDevidedBy101 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + parseToFinalScoreDevidedBy10;

            PlayerPrefs.SetString("gamescore", parseToFinalScoreDevidedBy101.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("missiontocomplete371", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
            PlayerPrefs.SetInt("missiontocomplete373", int.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 3);
            PlayerPrefs.SetInt("completedmission36", 1);

        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            BigInteger parseToFinalScore = BigInteger.Parse("20") + BigInteger.Parse(PlayerPrefs.GetString("gemsscore"));
            PlayerPrefs.SetString("gemsscore", parseToFinalScore.ToString());
            gemsScoreLabel.text = Calculations(PlayerPrefs.GetString("gemsscore"));

            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);

            BigInteger Final_Score_of_Mission = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby100 = BigInteger.Divide(Final_Score_of_Mission, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", Final_Score_of_Missiondevidedby100.ToString());
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

            BigInteger Final_Score_of_Missiontext2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1002 = BigInteger.Divide(Final_Score_of_Missiontext2, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", Final_Score_of_Missiondevidedby1002.ToString());
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            BigInteger Final_Score_of_Missiontext3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger Final_Score_of_Missiondevidedby1003 = BigInteger.Divide(Final_Score_of_Missiontext3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", Final_Score_of_Missiondevidedby1003.ToString());
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            PlayerPrefs.SetInt("completedmission37", 1);

        }
        PlayerPrefs.SetInt("missionindicator", 0);

        commonMissions();
        missionsPopup.SetActive(false);
        missionsmission.SetActive(false);
        missionsReward.SetActive(false);
        missionWaitObject.SetActive(false);
        missionPlayReward.ResetToBeginning();
        if (PlayerPrefs.GetInt("completedmission37") == 0)
        {
            CountDownTimer2.instance.counterValue = 60;
            CountDownTimer2.instance.activatetimer = true;
            PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("missionNexttimerbuffer", 60);
        }

        StartCoroutine(notifyPopupWaitTillOpenClose(1f));
    }
}
