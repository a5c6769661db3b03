using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The store's gem offers, opened as CheatDeathClick opens cheat death: with enough gems
	/// gemsYesNoPopUp asks with the price and the offer's gemsYesNoBool entry is set, so
	/// GemsPopupYesClick grants it and GemsPopupNoClick drops it; with too few, gemsPopUp offers
	/// the gems store. The cash boost (entry 0) costs 72 gems.
	/// </summary>
	public void CashBoostClick()
	{
		GemsOfferClick(0, "72");
	}

	/// <summary>The extra boost (entry 1), 210 gems.</summary>
	public void ExtraBoostClick()
	{
		GemsOfferClick(1, "210");
	}

	/// <summary>The crazy boost (entry 2), 1200 gems.</summary>
	public void CrazyBoostClick()
	{
		GemsOfferClick(2, "1200");
	}

	/// <summary>The super crazy boost (entry 3), 3750 gems.</summary>
	public void SuperCrazyBoostClick()
	{
		GemsOfferClick(3, "3750");
	}

	/// <summary>The 60-second autoclicker (entry 4), 36 gems.</summary>
	public void AutoClickerClick()
	{
		GemsOfferClick(4, "36");
	}

	/// <summary>Double balance (entry 5), 57 gems.</summary>
	public void DoubleBalanceClick()
	{
		GemsOfferClick(5, "57");
	}

	/// <summary>Double money per second (entry 6), 51 gems.</summary>
	public void DoubleMoneyPerSecClick()
	{
		GemsOfferClick(6, "51");
	}

	/// <summary>Double farm production (entry 7), 57 gems.</summary>
	public void DoubleFarmProductionClick()
	{
		GemsOfferClick(7, "57");
	}

	void GemsOfferClick(int offer, string price)
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gemsscore")) >= BigInteger.Parse(price))
		{
			gemsYesNoPopUp.SetActive(true);
			gemsYesNoBool[offer] = true;
			gemsYesNoPopupLabel.text = price;
		}
		else
		{
			gemsPopUp.SetActive(true);
		}
	}
}
