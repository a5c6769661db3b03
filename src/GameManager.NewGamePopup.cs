using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The new-item popup's Next button, which the item pickers enable once an item is picked:
	/// the item list gives way to the name field.
	/// </summary>
	public void newGameNextClick()
	{
		menuItemLabelObject.SetActive(false);
		uiinputNameObject.SetActive(true);
	}

	/// <summary>
	/// The name field's button. With no name typed, newGameNoLabelPopUp asks for one. Otherwise the
	/// picked icon and the typed name are saved for the slot being named (newGamePopupBool), where
	/// the territory panel reads them, and the popup closes: a purchase (oneTimeCreateNewGame)
	/// goes on to createNewGamePopUp, an icon tap to newGameUpdateIconPopUp.
	/// </summary>
	public void newGameCreateClick()
	{
		if (newGamePopupTitleLabelUIn[0].value == string.Empty)
		{
			newGameNoLabelPopUp.SetActive(true);
			return;
		}
		for (int i = 0; i < newGamePopupBool.Length; i++)
		{
			if (newGamePopupBool[i])
			{
				PlayerPrefs.SetString("newgameiconnames" + i, tempNewGameName);
				PlayerPrefs.SetString("newgameiconlabelnames" + i, newGamePopupTitleLabelUIn[0].value);
				newGamePopupTerritoriesSprite[i].spriteName = tempNewGameName;
				newGamePopupTerritoriesLabel[i].text = newGamePopupTitleLabelUIn[0].value;
				newGamePopupBool[i] = false;
			}
		}
		newGamePopup.SetActive(false);
		if (oneTimeCreateNewGame)
		{
			oneTimeCreateNewGame = false;
			createNewGamePopUp.SetActive(true);
		}
		else
		{
			newGameUpdateIconPopUp.SetActive(true);
		}
	}

	/// <summary>
	/// CountDownTimer calls this once the new-item popup has closed. A popup closed without a name
	/// leaves no slot marked and no purchase pending, so the next create names only its own slot.
	/// </summary>
	public void newGamePopupClosed()
	{
		System.Array.Clear(newGamePopupBool, 0, newGamePopupBool.Length);
		oneTimeCreateNewGame = false;
	}

	/// <summary>
	/// The quit popup's yes button, which the back key's popup offers: the app closes. Its no
	/// button only closes the popup.
	/// </summary>
	public void QuitApplicationYesClick()
	{
		Application.Quit();
	}
}
