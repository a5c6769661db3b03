using UnityEngine;
using System.Collections;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	#region Panels

	/// <summary>
	/// Opens the reputation (staff) panel under the same no-other-popup guard as TeritoryClick,
	/// fills all 29 reputation rows from PlayerPrefs (reputationPlayerperfs), and marks reputation
	/// as the tab MenuClick reopens.
	/// </summary>
	public void ReputationClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !leaderboard.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf
			&& !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !rewardsPopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
			&& !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !newTutorial2.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
				&& !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
				&& !moreGamesPopup.activeSelf && !newTutorial3.activeSelf && !missionsPopup.activeSelf)
		{
			Reputation.SetActive(true);
			territoryBool = false;
			reputationBool = true;
			operationBool = false;
			reputationPlayerperfs();

			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
		}
	}

	public void ReputationClose()
	{
		Reputation.SetActive(false);
	}

	/// <summary>
	/// Opens the operations (farm upgrades) panel under the same guard as TeritoryClick, fills all
	/// 29 operation rows from PlayerPrefs as the operation buy handlers do, and marks operations as
	/// the tab MenuClick reopens.
	/// </summary>
	public void OperationsClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !leaderboard.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf
			&& !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !rewardsPopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
			&& !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !newTutorial2.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
				&& !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
				&& !moreGamesPopup.activeSelf && !newTutorial3.activeSelf && !missionsPopup.activeSelf)
		{
			Operations.SetActive(true);
			territoryBool = false;
			reputationBool = false;
			operationBool = true;
			for (int i = 0; i < 29; i++)
			{
				OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
				OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
				OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
			}
			commonOperations();

			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
		}
	}

	public void OperationsClose()
	{
		Operations.SetActive(false);
	}

	public void PersitageClose()
	{
		bongPrestiage.SetActive(false);
	}

	/// <summary>
	/// Closes the prestige popup that promtAtBongPopup opens.
	/// </summary>
	public void presstigePopUPClose()
	{
		presstigePopUP.SetActive(false);
	}

	/// <summary>
	/// Same as GemsClick without the open-panel guard, for switching from the settings view back
	/// to the store while the panel is showing.
	/// </summary>
	public void StoreTabClick()
	{
		store.SetActive(true);

		storeCoinsScroll.SetActive(false);
		settingScroll.SetActive(false);

		storeCoinsTabUp.SetActive(false);
		storeCoinsTabDown.SetActive(true);
		storeGemsTabUp.SetActive(true);
		storeGemsTabDown.SetActive(false);

		storeGemsScroll.SetActive(true);
		storeCoinsObject.SetActive(true);
		storeGemsObject.SetActive(true);

		storeSettingLabel.text = "store";
	}

	/// <summary>
	/// Switches an already open store to the coins tab: the mirror of StoreSubGemsClick.
	/// </summary>
	public void StoreSubCoinsClick()
	{
		storeGemsScroll.SetActive(false);
		settingScroll.SetActive(false);

		storeCoinsTabUp.SetActive(true);
		storeCoinsTabDown.SetActive(false);
		storeGemsTabUp.SetActive(false);
		storeGemsTabDown.SetActive(true);

		storeCoinsScroll.SetActive(true);
		storeCoinsObject.SetActive(true);
		storeGemsObject.SetActive(true);
	}

	#endregion

	#region Territories 12-19

	/// <summary>
	/// Buys one level of territory slot 12. The income step is the slot's seed in Start.
	/// </summary>
	public void BerlinGermanyClick()
	{
		BuyTerritorySlot(12, "9720000");
	}

	/// <summary>
	/// Buys one level of territory slot 13.
	/// </summary>
	public void BaliIndonesiaClick()
	{
		BuyTerritorySlot(13, "277770000");
	}

	/// <summary>
	/// Buys one level of territory slot 14.
	/// </summary>
	public void ChristianiaDenmarkClick()
	{
		BuyTerritorySlot(14, "13330000000");
	}

	/// <summary>
	/// Buys one level of territory slot 15.
	/// </summary>
	public void TarijaBoliviaClick()
	{
		BuyTerritorySlot(15, "55550000000");
	}

	/// <summary>
	/// Buys one level of territory slot 16.
	/// </summary>
	public void HelsinkiFinlandClick()
	{
		BuyTerritorySlot(16, "122220000000");
	}

	/// <summary>
	/// Buys one level of territory slot 17.
	/// </summary>
	public void DhakaBangladeshClick()
	{
		BuyTerritorySlot(17, "13050000000000");
	}

	/// <summary>
	/// Buys one level of territory slot 18. No mission counts this slot.
	/// </summary>
	public void RomeItalyClick()
	{
		BuyTerritorySlot(18, "94400000000000");
	}

	/// <summary>
	/// Buys one level of territory slot 19.
	/// </summary>
	public void TijuanaMexicoClick()
	{
		BuyTerritorySlot(19, "237000000000000");
	}

	/// <summary>
	/// The purchase flow of NewDelhiIndiaClick (slot 11) and KathmanduNepalClick (slot 20) for the
	/// given slot: pay the price, raise the level, check the slot's missions, log "T{slot+1}" and
	/// "territories{slot+1}_", add the old income to territorytotal, raise the income by
	/// benifitStep, double the price, and show the new-business popup once. If cash is below the
	/// price, only the store opens.
	/// </summary>
	private void BuyTerritorySlot(int slot, string benifitStep)
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + slot)))
		{
			BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + slot));
			PlayerPrefs.SetString("gamescore", remainingScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The first purchase of a slot does not count toward the cash mission.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + slot)) > BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + slot)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel" + slot, newLevel.ToString());
			territoriesLevel[slot].text = PlayerPrefs.GetString("territoriesLevel" + slot);

			// Mission tasks "Upgrade Menu item #(slot+1)"; each target is set in missionsclaimReward when the
			// mission before it is claimed.
			switch (slot)
			{
			case 12:
				TerritoryMissionTask(slot, "completedmission9", "missiontocomplete103", "completed29", "completedmission10task3", mission10task3);
				break;
			case 13:
				TerritoryMissionTask(slot, "completedmission10", "missiontocomplete112", "completed31", "completedmission11task2", mission11task2);
				TerritoryMissionTask(slot, "completedmission12", "missiontocomplete133", "completed38", "completedmission13task3", mission13task3);
				break;
			case 14:
				TerritoryMissionTask(slot, "completedmission13", "missiontocomplete143", "completed41", "completedmission14task3", mission14task3);
				TerritoryMissionTask(slot, "completedmission14", "missiontocomplete152", "completed43", "completedmission15task2", mission15task2);
				break;
			case 15:
				TerritoryMissionTask(slot, "completedmission13", "missiontocomplete142", "completed40", "completedmission14task2", mission14task2);
				break;
			case 16:
				TerritoryMissionTask(slot, "completedmission14", "missiontocomplete153", "completed44", "completedmission15task3", mission15task3);
				break;
			case 17:
				TerritoryMissionTask(slot, "completedmission16", "missiontocomplete171", "completed48", "completedmission17task1", mission17task1);
				break;
			case 19:
				TerritoryMissionTask(slot, "completedmission18", "missiontocomplete192", "completed55", "completedmission19task2", mission19task2);
				break;
			}

			// The analytics names number the slot from 1: slot 12 reports as T13 / territories13_.
			if (PlayerPrefs.GetInt("T" + (slot + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + slot)) == 0)
			{
				Analytics.CustomEvent("T" + (slot + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + slot));
				PlayerPrefs.SetInt("T" + (slot + 1) + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + slot), 1);
			}
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel" + slot)) <= 3)
			{
				FlurryAnalytics.logEvent("territories" + (slot + 1) + "_" + PlayerPrefs.GetString("territoriesLevel" + slot));
			}

			// The total gains the income before it is raised, as in the sibling handlers.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + slot));
			PlayerPrefs.SetString("territorytotal", newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();

			BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + slot)) + BigInteger.Parse(benifitStep);
			PlayerPrefs.SetString("territoriesBenifit" + slot, newBenifit.ToString());
			territoriesBenifit[slot].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + slot));

			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + slot)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice" + slot, newPrice.ToString());
			territoriesPrice[slot].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + slot));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch" + slot) == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch" + slot, 1);
			}

			// The new-business popup shows once per slot; a purchase that shows it does not count
			// toward the event.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("newblend" + slot) == 0)
			{
				newGamePopup.SetActive(true);
				for (int i = 0; i < newGamePages.Length; i++)
				{
					newGamePages[i].SetActive(false);
				}
				newGamePages[0].SetActive(true);
				uiinputNameObject.SetActive(false);
				for (int j = 0; j < mewGameTransperentBox.Length; j++)
				{
					mewGameTransperentBox[j].gameObject.SetActive(false);
				}
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				newGameTitleLabel[0].text = string.Empty;
				menuItemLabelObject.SetActive(true);
				for (int k = 0; k < mewGameTransperentBox.Length; k++)
				{
					mewGameTransperentBox[k].gameObject.SetActive(false);
				}
				oneTimeCreateNewGame = true;
				newGamePopupPagesBtn.SetActive(false);
				newGamePopupBool[slot] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt("newblend" + slot, 1);
			}
			else if (PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
			{
				PlayerPrefs.SetInt("eventCount", PlayerPrefs.GetInt("eventCount") + 1);
				if (PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
				{
					commonEvent();
				}
			}

			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[slot].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// One territory-level mission task, checked as the sibling handlers do: the mission before
	/// must be claimed, the slot's new level must reach the stored target, the task must not be
	/// done yet and the next-mission wait must be over. The task is then marked and announced
	/// for 3 seconds.
	/// </summary>
	private void TerritoryMissionTask(int slot, string previousMissionKey, string targetKey, string completedKey, string taskKey, string taskText)
	{
		if (PlayerPrefs.GetInt(previousMissionKey) == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + slot)) >= PlayerPrefs.GetInt(targetKey) && PlayerPrefs.GetInt(completedKey) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
		{
			PlayerPrefs.SetInt(taskKey, 1);
			missionPopup.SetActive(true);
			missionPopupLabel.text = taskText;
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt(completedKey, 1);
		}
	}

	#endregion

	#region Coroutines

	/// <summary>
	/// Started by leaderBoardCalculation just before leaderboardClick enables the UICenterOnChild
	/// on the player's entry (LeaderBoardObjects[60]). One frame later, once NGUI has centred on
	/// it, the component is disabled again so the list scrolls freely and the next open can
	/// re-enable it to centre anew.
	/// </summary>
	IEnumerator UICenterOnChildfunction()
	{
		yield return null;
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
	}

	/// <summary>
	/// Started by missionOpenBtnClick when the reward opening animation begins. After the given
	/// seconds of playback it offers the Claim button, which commonMissionsComplete hides until
	/// the reward has been opened.
	/// </summary>
	IEnumerator missionPopupWaitTillOpenClose(float wait)
	{
		yield return new WaitForSeconds(wait);
		missionClaimBtn.SetActive(true);
	}

	/// <summary>
	/// Started at the end of missionsclaimReward. After the given seconds it hides the task
	/// notification popup and reruns the completion check, as missionPopupClose does.
	/// </summary>
	IEnumerator notifyPopupWaitTillOpenClose(float wait)
	{
		yield return new WaitForSeconds(wait);
		missionPopup.SetActive(false);
		commonMissionsComplete();
	}

	#endregion
}
