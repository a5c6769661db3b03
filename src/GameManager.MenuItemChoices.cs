/*
 * Click handlers for a picker of menu items grouped into categories. Each one hides every entry in
 * mewGameTransperentBox, shows the single box for its option, and calls newGamePopupCommon to
 * refresh the Next buttons. Item handlers also store an icon key in tempNewGameName and write the
 * item's name to a title label. Category handlers instead clear iconSelectionBool, set one flag in
 * it and write the category name. newGamePopupCommon works out eleven Next button pairs only from
 * which boxes are active, so it has to run after the box is switched on; the box, label and flag
 * indices are fixed, and the arrays are shared with the rest of GameManager.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Networking;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    //for STraberry
    public void  StrawberryClick()
	{
		// Hiding every box first means exactly one box is active after the next SetActive, which
		// is what lets newGamePopupCommon enable at most one Next pair. Handlers here index up to
		// 51, so the array needs at least 52 entries or an IndexOutOfRangeException is thrown.
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 23 falls in the 23–25 group that newGamePopupCommon checks, so the call below
		// switches Next pair 4 to its active object and every other pair to its deactive one.
		mewGameTransperentBox[23].gameObject.SetActive(true);
		// Must come after the SetActive above because newGamePopupCommon reads activeSelf; calling
		// it before would leave the Next buttons reflecting the previous pick.
		newGamePopupCommon ();
        // Category handlers never write tempNewGameName, so it keeps the last item chosen until
        // another item handler runs.
        tempNewGameName = "icon_smoothies_strawberries";
        // Strawberry, Mixed Berries and Mango all write label 6, so each pick overwrites the name
        // shown for the one before.
        newGameTitleLabel [6].text = "Strawberry";
	}
	/// <summary>
	/// Same steps as StrawberryClick with box 24, which is in the same group and so also enables
	/// Next pair 4.
	/// </summary>
	public void  MixedBerriesClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[24].gameObject.SetActive(true);
		newGamePopupCommon ();
        tempNewGameName = "icon_smoothies_mixed_berries";
        newGameTitleLabel [6].text = "Mixed Berries";
	}
	/// <summary>
	/// Box 25 closes the 23–25 group that drives Next pair 4.
	/// </summary>
	public void  MangoClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[25].gameObject.SetActive(true);
		newGamePopupCommon ();
        tempNewGameName = "icon_smoothies_mango";
        newGameTitleLabel [6].text = "Mango";
	}
//	for bakery item
	public void  BakeryItemsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 26 belongs to no group in newGamePopupCommon, so after this call every Next pair
		// shows its deactive object until an item box is picked.
		mewGameTransperentBox[26].gameObject.SetActive(true);
        newGamePopupCommon ();
        newGameTitleLabel [0].text = "Bakery Items";
		// Clearing the whole array before setting index 6 keeps exactly one category flag true.
		// Indices 6 to 13 are used in this file, so the array needs at least 14 entries.
		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [6] =true;
	}
    //Donuts
    public void DonutsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 27 is outside every group, so like the other category handlers this leaves all Next
		// pairs deactive.
		mewGameTransperentBox[27].gameObject.SetActive(true);
		// Donuts, Bagel, Croissant and Cookies all write label 7, so the latest of these clicks
		// decides its text.
		newGameTitleLabel [7].text = "Donuts";

		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [7] = true;
		// Called last here; the result would be the same before the flag loop, since
		// newGamePopupCommon only reads box state.
		newGamePopupCommon ();
	}

    /// <summary>
    /// Glazed, Maple and Chocolate use boxes 28–30, the group that enables Next pair 5, and share
    /// title label 8.
    /// </summary>
    public void GlazedDonutsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[28].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName =  "icon_donuts_glazed";
		newGameTitleLabel [8].text = "Glazed Donuts";
	}

    public void MapleDonutsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[29].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName =  "icon_donuts_maple";
		newGameTitleLabel [8].text = "Maple Donuts";
	}

    public void ChocolateDonutsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[30].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_donuts_chocolate";
		newGameTitleLabel [8].text = "Chocolate Donuts";
	}
//    Bagel
    public void BagelClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 31 is in no group, so all Next pairs go to deactive; the category flag is index 8.
		mewGameTransperentBox[31].gameObject.SetActive(true);
		newGameTitleLabel [7].text = "Bagel";

		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [8] =true;
		newGamePopupCommon ();
	}

    /// <summary>
    /// Plain, Blueberry and Cinnamon Raisin use boxes 32–34, which enable Next pair 6, and share
    /// label 9.
    /// </summary>
    public void PlainClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[32].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_Bagel_plain";
		newGameTitleLabel [9].text = "Plain";
	}
    public void BlueberryClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[33].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_Bagel_blueberry";
		newGameTitleLabel [9].text = "Blueberry";
	}
    public void CinnamonRaisinClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[34].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_Bagel_cinnamon_raisin";
		newGameTitleLabel [9].text = "Cinnamon Raisin";
	}

//    Clossiant
    public void CrossiantClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 35 is in no group; the Croissant category flag is index 9.
		mewGameTransperentBox[35].gameObject.SetActive(true);
		newGameTitleLabel [7].text = "Croissant";

		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [9] =true;
		newGamePopupCommon ();
	}

    /// <summary>
    /// The three croissant items use boxes 36–38, which enable Next pair 7, and share label 10.
    /// </summary>
    public void ButterCroassiantClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[36].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_croissant_Butter_Croissant";
		newGameTitleLabel [10].text = "Butter Croissant";
	}
    public void ChocolateCrossiantClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[37].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_croissant_Chocolate_Croiss";
		newGameTitleLabel [10].text = "Chocolate Croissant";
	}
    public void BaconCheeseCrossiantClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[38].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_croissant_Bacon_Cheese_Cro";
		// The embedded newline breaks the title over two lines in the label.
		newGameTitleLabel [10].text = "Bacon and \nCheese Croissant";
	}

//    Cookies
    public void CookiesClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 39 is in no group; the Cookies category flag is index 10.
		mewGameTransperentBox[39].gameObject.SetActive(true);
		newGameTitleLabel [7].text = "Cookies";

		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [10] =true;
		newGamePopupCommon ();

	}
    /// <summary>
    /// The three cookie items use boxes 40–42, which enable Next pair 8, and share label 11.
    /// </summary>
    public void DarkChocolateClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[40].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_cookies_Dark_Chocolate";
		newGameTitleLabel [11].text = "Dark Chocolate";
	}
    public void WhiteChocolateClick()
	{
		for (int i = 0; i <mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[41].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_cookies_White_Chocolate";
		newGameTitleLabel [11].text = "White Chocolate";
	}

    public void OatsRaisinsClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[42].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_cookies_Oats_Raisins";
		newGameTitleLabel [11].text = "Oats & Raisins";
	}

//    Fast Food
    public void FastFoodClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 43 is in no group; Fast Food writes label 0, the same label Bakery Items uses, and
		// sets flag 11.
		mewGameTransperentBox[43].gameObject.SetActive(true);
		newGameTitleLabel [0].text = "Fast Food";
		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [11] =true;
		newGamePopupCommon ();
	}

    public void SandwichesClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 44 is in no group. Sandwiches and Pizza both write label 12 and set flags 12 and 13.
		mewGameTransperentBox[44].gameObject.SetActive(true);
		newGameTitleLabel [12].text = "Sandwiches";
		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [12] =true;
		newGamePopupCommon ();
	}

    /// <summary>
    /// The sandwich items use boxes 45–47, which enable Next pair 9, and share label 13.
    /// </summary>
    public void CheeseSandwichClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[45].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_sandwiches_Cheese_Sandwich";
		newGameTitleLabel [13].text = "Cheese Sandwich";
	}
    public void PeanutButterJamSandwichClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[46].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_sandwiches_Peanut_Butter_J";
		newGameTitleLabel [13].text = "Peanut Butter \nand Jam Sandwich";
	}
    public void MozarellaTomatoSandwichClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[47].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_sandwiches_Mozarella_Tomat";
		newGameTitleLabel [13].text = "Mozarella and\nTomato Sandwich";
	}
//    Pizza
    public void PizzaClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		// Box 48 is in no group; the Pizza category flag is index 13.
		mewGameTransperentBox[48].gameObject.SetActive(true);
		newGameTitleLabel [12].text = "Pizza";
		for (int i = 0; i < iconSelectionBool.Length; i++) {
			iconSelectionBool [i] = false;
		}
		iconSelectionBool [13] =true;
		newGamePopupCommon ();
	}
    /// <summary>
    /// The pizza items use boxes 49–51, which enable Next pair 10, and share label 14.
    /// </summary>
    public void BaconPizzaClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[49].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_pizza_Bacon_Pizza";
		newGameTitleLabel [14].text = "Bacon Pizza";
	}
    public void VegetablePizzaClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[50].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_pizza_Vegetable_Pizza";
		newGameTitleLabel [14].text = "Vegetable Pizza";
	}
    public void HawaiianPizzaClick()
	{
		for (int i = 0; i < mewGameTransperentBox.Length; i++) 
		{
			mewGameTransperentBox[i].gameObject.SetActive(false);
		}
		mewGameTransperentBox[51].gameObject.SetActive(true);
		newGamePopupCommon ();
		tempNewGameName = "icon_pizza_Hawaiian_Pizza";
		newGameTitleLabel [14].text = "Hawaiian Pizza";
	}

//    for common new gmae popup
    public void newGamePopupCommon()
	{
		// Each block maps a range of boxes to one Next pair: 1–8 to pair 0, 11–13 to 1, 15–17 to
		// 2, 19–21 to 3, 23–25 to 4, 28–30 to 5, 32–34 to 6, 36–38 to 7, 40–42 to 8, 45–47 to 9
		// and 49–51 to 10. Every pair is rewritten on each call, with one object on and the other
		// off, so nothing from an earlier pick is left. activeSelf reads the box's own flag, so a
		// box counts even while its parent is hidden. For example, MapleDonutsClick activates box
		// 29, which turns pair 5 active and all others deactive.
		if (mewGameTransperentBox [1].gameObject.activeSelf || mewGameTransperentBox [2].gameObject.activeSelf ||
		   mewGameTransperentBox [3].gameObject.activeSelf || mewGameTransperentBox [4].gameObject.activeSelf ||
		   mewGameTransperentBox [5].gameObject.activeSelf || mewGameTransperentBox [6].gameObject.activeSelf ||
		   mewGameTransperentBox [7].gameObject.activeSelf || mewGameTransperentBox [8].gameObject.activeSelf) 
		{
			// None of the handlers in this file activates boxes 1–8, so pair 0 is enabled only
			// when code elsewhere in GameManager has switched one of them on.
			newGameNextActive [0].SetActive(true);
			newGameNextDeactive [0].SetActive(false);
		} 
		else 
		{
			newGameNextActive [0].SetActive(false);
			newGameNextDeactive [0].SetActive(true);
		}

		// A group here spans three boxes, one per item in a category, with the category's own box
		// just before or after it and left out of the group.
		if (mewGameTransperentBox [11].gameObject.activeSelf || mewGameTransperentBox [12].gameObject.activeSelf ||
		    mewGameTransperentBox [13].gameObject.activeSelf) 
		{
			newGameNextActive [1].SetActive(true);
			newGameNextDeactive [1].SetActive(false);
		} 
		else 
		{
			newGameNextActive [1].SetActive(false);
			newGameNextDeactive [1].SetActive(true);
		}
		if (mewGameTransperentBox [15].gameObject.activeSelf || mewGameTransperentBox [16].gameObject.activeSelf ||
		    mewGameTransperentBox [17].gameObject.activeSelf) 
		{
			newGameNextActive [2].SetActive(true);
			newGameNextDeactive [2].SetActive(false);
		} 
		else 
		{
			newGameNextActive [2].SetActive(false);
			newGameNextDeactive [2].SetActive(true);
		}
		if (mewGameTransperentBox [19].gameObject.activeSelf || mewGameTransperentBox [20].gameObject.activeSelf ||
		    mewGameTransperentBox [21].gameObject.activeSelf) 
		{
			newGameNextActive [3].SetActive(true);
			newGameNextDeactive [3].SetActive(false);
		} 
		else 
		{
			newGameNextActive [3].SetActive(false);
			newGameNextDeactive [3].SetActive(true);
		}

		// This is the only group reached by StrawberryClick, MixedBerriesClick and MangoClick.
		if (mewGameTransperentBox [23].gameObject.activeSelf || mewGameTransperentBox [24].gameObject.activeSelf ||
		    mewGameTransperentBox [25].gameObject.activeSelf) 
		{
			newGameNextActive [4].SetActive(true);
			newGameNextDeactive [4].SetActive(false);
		} 
		else 
		{
			newGameNextActive [4].SetActive(false);
			newGameNextDeactive [4].SetActive(true);
		}
		if (mewGameTransperentBox [28].gameObject.activeSelf || mewGameTransperentBox [29].gameObject.activeSelf ||
		    mewGameTransperentBox [30].gameObject.activeSelf) 
		{
			newGameNextActive [5].SetActive(true);
			newGameNextDeactive [5].SetActive(false);
		} 
		else 
		{
			newGameNextActive [5].SetActive(false);
			newGameNextDeactive [5].SetActive(true);
		}
		if (mewGameTransperentBox [32].gameObject.activeSelf || mewGameTransperentBox [33].gameObject.activeSelf ||
		    mewGameTransperentBox [34].gameObject.activeSelf) 
		{
			newGameNextActive [6].SetActive(true);
			newGameNextDeactive [6].SetActive(false);
		} 
		else 
		{
			newGameNextActive [6].SetActive(false);
			newGameNextDeactive [6].SetActive(true);
		}
		if (mewGameTransperentBox [36].gameObject.activeSelf || mewGameTransperentBox [37].gameObject.activeSelf ||
		    mewGameTransperentBox [38].gameObject.activeSelf) 
		{
			newGameNextActive [7].SetActive(true);
			newGameNextDeactive [7].SetActive(false);
		} 
		else 
		{
			newGameNextActive [7].SetActive(false);
			newGameNextDeactive [7].SetActive(true);
		}
		if (mewGameTransperentBox [40].gameObject.activeSelf || mewGameTransperentBox [41].gameObject.activeSelf ||
		    mewGameTransperentBox [42].gameObject.activeSelf) 
		{
			newGameNextActive [8].SetActive(true);
			newGameNextDeactive [8].SetActive(false);
		} 
		else 
		{
			newGameNextActive [8].SetActive(false);
			newGameNextDeactive [8].SetActive(true);
		}
		if (mewGameTransperentBox [45].gameObject.activeSelf || mewGameTransperentBox [46].gameObject.activeSelf ||
		    mewGameTransperentBox [47].gameObject.activeSelf) 
		{
			newGameNextActive [9].SetActive(true);
			newGameNextDeactive [9].SetActive(false);
		} 
		else 
		{
			newGameNextActive [9].SetActive(false);
			newGameNextDeactive [9].SetActive(true);
		}
		// This is the last group; newGameNextActive and newGameNextDeactive need at least 11
		// entries each for the indices used here.
		if (mewGameTransperentBox [49].gameObject.activeSelf || mewGameTransperentBox [50].gameObject.activeSelf ||
		    mewGameTransperentBox [51].gameObject.activeSelf) 
		{
			newGameNextActive [10].SetActive(true);
			newGameNextDeactive [10].SetActive(false);
		} 
		else 
		{
			newGameNextActive [10].SetActive(false);
			newGameNextDeactive [10].SetActive(true);
		}
       
	}
}
