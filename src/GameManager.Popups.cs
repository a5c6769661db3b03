/*
 * Closes the game-creation popups and plays a confetti effect; while the tutorial flag reads 0,
 * closing the new-game popup also moves the tutorial from step 7 to step 8.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour
{
	public void createNewGamePopUpClose() {
		createNewGamePopUp.SetActive (false);
		// GetInt returns 0 when the key was never saved, so a first launch also takes this
		// tutorial path.
		if(PlayerPrefs.GetInt("didtutorialfinish")==0)
		{
			newTutorial7.SetActive (false);
			Prime31.FlurryAnalytics.logEvent("newTutorial07");
			TeritoryClose();
			newTutorial8.SetActive (true);
		}
		confittiAnimation ();
	}
	
	
	public void newGameUpdateIconPopUpClose() {
		newGameUpdateIconPopUp.SetActive (false);
		confittiAnimation ();
	}
	
	
	
	public void confittiAnimation() {
		myObject1= Instantiate(labels[4],  new Vector3(0,0,0), Quaternion.identity)as GameObject;
		myObject1.transform.parent= myobjectpos5.transform;
		myObject1.transform.localScale= new Vector3(2,2,2);
	}
}
