/*
 * Handles a tap on the reputation upgrade kept at index 17, a three-step purchase whose progress
 * is the saved integer EnterprenurClick (0, then 1, then 2, and 3 once finished). Each step
 * compares the saved score with reputationPrice17. If the score covers the price, the step deducts
 * it, sets the level, reprices or closes the upgrade, rewrites the benefit label from
 * bongBarValue0 and advances the shared event counter. A shortfall only opens the store popup. All
 * progress is read from and written to PlayerPrefs, and money values are parsed as BigInteger so
 * their size is not limited to a fixed-width integer. The last step marks 17 as completed and
 * unlocks index 18.
 */
using System.Numerics;

using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless reputationlock17 is 1, and does nothing once EnterprenurClick reaches 3,
	/// because no branch handles that value. PlayerPrefs.GetInt returns 0 for a missing key, so a
	/// fresh save starts at the first step.
	/// </summary>
	public void EnterprenurClick()
	{

		
		if(PlayerPrefs.GetInt("reputationlock17")==1)
		{
			
			// First purchase (state 0 to 1). Both gamescore and reputationPrice17 must hold
			// integer strings here, since BigInteger.Parse throws on an empty or non-numeric
			// value.
			if(PlayerPrefs.GetInt("EnterprenurClick") == 0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					
					// commonCashMission runs before the deduction, so it sees the score from
					// before the purchase.
					commonCashMission();
					
					// The score cannot go below zero because the subtraction only happens after
					// the >= check. For example, a score of 5000 and a price of 1000 leave 4000.
					BigInteger tmpVal=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", tmpVal.ToString());
					
					// The length of the stored digit string picks the formatter. "999999" (6
					// characters) goes through CalculationBelow, and "1000000" (7 characters) goes
					// through Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel17", (1).ToString());
					reputationLevel[17].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel17");
					
					// The R18.earth.lvl_1 flag makes this analytics event fire at most once per
					// save, even if the purchase is repeated after a reset of EnterprenurClick.
					if(PlayerPrefs.GetInt("R18.earth.lvl_1")==0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_1");
						PlayerPrefs.SetInt("R18.earth.lvl_1",1);
					}
					
					// The second analytics event is sent only while prestigelevel is 0 or 1.
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation18_01");
					}
					//----Reputation coding
					
					
					BigInteger tmpVal1 =BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
					// The next step costs double, for example 1000 becomes 2000. The new price is
					// saved before the label reads it back.
					PlayerPrefs.SetString("reputationPrice17",tmpVal1.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
					// The benefit string is stored exactly as written here, and the label code
					// below appends the bonus percentage to it.
					PlayerPrefs.SetString("reputationBenifit17",(200 +"aa"));
					
					
					
					AllGameCharacters[17].SetActive(true);
					BGS[4].SetActive(true);
					
					// The bonus shown depends on bongBarValue0: 4 adds 20%, 3 adds 15%, 2 adds
					// 10%, 1 adds 5%, and any other value shows the stored text alone. The
					// Completed test cannot succeed in this step, because the benefit was just set
					// to a value without that word.
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(20) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(15) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(10) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(5) + " % " ;
						}								  
					}else
					{
						reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					}
					
					
					// Hides the highlight boxes at indices 0 through 28, which assumes
					// reputationTransperntBox has at least 29 entries. Only the box for this
					// upgrade is then shown again.
					for( int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[17].gameObject.SetActive(true);
					
					
					
					// tatalreput receives a fixed value for this level. The value is copied into
					// the field so that commonlabelterrotriesvalues uses the new figure.
					PlayerPrefs.SetString("tatalreput",(100000000000000000)+"");
					// Advancing the state before the later calls means a second tap goes to the
					// next step, even if a later call in this block fails.
					PlayerPrefs.SetInt("EnterprenurClick",1);
					
					
					tatalreput=PlayerPrefs.GetString("tatalreput");
					
					
					commonlabelterrotriesvalues();
					// The clip offset and the view's local position are set to mirrored values
					// (+1709.5 and -1709.5), which scrolls the main list to a fixed place.
					mainScrollViewSetValuesUP.clipOffset =  new Vector2(0,1709.5f);
					mainScrollViewSetValues.transform.localPosition =  new Vector3(0,-1709.5f,0);
					
					
					
					
					// The one-time intro runs only on the first purchase. It closes the reputation
					// panel, shows only the movement object at index 17 and hides that character's
					// child object. The reputationShowOnce17 flag keeps it from replaying.
					if(PlayerPrefs.GetInt("reputationShowOnce17") == 0)
					{
						
						ReputationClose();
						charactermovement.SetActive(true);
						for( int i=0;i<charactermovementEach.Length;i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						
						charactermovementEach[17].SetActive(true);
						AllGameCharactersChildObject[17].SetActive(false);
						
						
						PlayerPrefs.SetInt("reputationShowOnce17",1);
					}
					
					// Purchases count toward the event popup only once gamelevel has reached
					// eventtoshowafter. commonEvent runs whenever the incremented eventCount is at
					// least EventToPopUp.
					if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						if(PlayerPrefs.GetInt("eventCount") >=  PlayerPrefs.GetInt("EventToPopUp"))
						{
							commonEvent();
						}
					}
				}
				else
				{
					// When funds fall short, nothing is deducted and the state does not change.
					// The player only sees the store popup.
					storePopUp.SetActive(true);
				}
			}	
			else if(PlayerPrefs.GetInt("EnterprenurClick") == 1)
			{
				// Second purchase (state 1 to 2). It follows the same deduct-and-display pattern
				// as the first step, with no intro or scroll change.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					
					commonCashMission();
					BigInteger tmpVal=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", tmpVal.ToString());

					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel17", (2).ToString());
					reputationLevel[17].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel17");
					
					if(PlayerPrefs.GetInt("R18.earth.lvl_2")==0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_2");
						PlayerPrefs.SetInt("R18.earth.lvl_2",1);
					}
					
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation18_02");
					}
					//----Reputation coding
					
					
					BigInteger tmpVal1 =BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * (System.Numerics.BigInteger) 25/(System.Numerics.BigInteger) 10;
					PlayerPrefs.SetString("reputationPrice17",tmpVal1.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
					PlayerPrefs.SetString("reputationBenifit17",(500 +"aa"));
					
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(20) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(15) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(10) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(5) + " % " ;
						}								  
					}else
					{
						reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					}
					
					for( int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[17].gameObject.SetActive(true);
					
					
					// This level stores a higher fixed tatalreput, and the state is saved as 2.
					PlayerPrefs.SetString("tatalreput",(200000000000000000)+"");
					PlayerPrefs.SetInt("EnterprenurClick",2);
					
					
					tatalreput=PlayerPrefs.GetString("tatalreput");
					
					commonlabelterrotriesvalues();
					
					if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						if(PlayerPrefs.GetInt("eventCount") >=  PlayerPrefs.GetInt("EventToPopUp"))
						{
							commonEvent();
						}
					}
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EnterprenurClick") == 2)
			{
				// Final purchase (state 2 to 3). After this step no branch parses
				// reputationPrice17 again, so replacing it with "-" below cannot reach
				// BigInteger.Parse through this method.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					
					commonCashMission();
					
					BigInteger tmpVal=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("gamescore", tmpVal.ToString());
					
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel17", (3).ToString());
					reputationLevel[17].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel17");
					
					if(PlayerPrefs.GetInt("R18.earth.lvl_3")==0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_3");
						PlayerPrefs.SetInt("R18.earth.lvl_3",1);
					}
					
					if(PlayerPrefs.GetInt("prestigelevel")<=1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation18_03");
					}
					//----Reputation coding
					
					PlayerPrefs.SetString("reputationPrice17",("-"));
					reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
					
					// With the benefit set to "Completed", every bongBarValue0 branch below shows
					// just "Completed", and the final else shows the same stored text.
					PlayerPrefs.SetString("reputationBenifit17","Completed");
					
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(20) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(15) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(10) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}	
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + "+(5) + " % " ;
						}								  
					}else
					{
						reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					}
					
					for( int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight moves to the newly unlocked slot 18 instead of 17.
					reputationTransperntBox[18].gameObject.SetActive(true);
					
					PlayerPrefs.SetInt("EnterprenurClick",3);
					

					// Setting reputationlock18 unlocks the next upgrade, which is handled outside
					// this method.
					PlayerPrefs.SetInt("reputationlock18",1);
					

					PlayerPrefs.SetString("tatalreput",(500000000000000000)+"");
					
					
					tatalreput=PlayerPrefs.GetString("tatalreput");
					
					commonlabelterrotriesvalues();
					
					// Starts slot 18 at level 0. Its existing price is parsed and written back
					// unchanged, so reputationPrice18 must already hold an integer string or the
					// parse throws.
					var ind = 18;
					PlayerPrefs.SetString("reputationLevel"+(ind), (0).ToString());
					reputationLevel[ind].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel"+(ind));
					BigInteger tmpVal1 =BigInteger.Parse(PlayerPrefs.GetString("reputationPrice"+(ind)));
					PlayerPrefs.SetString("reputationPrice"+(ind),tmpVal1.ToString());
					reputationPrice[ind].text = Calculations(PlayerPrefs.GetString("reputationPrice"+(ind)));
					
					// Slot 18 gets its own starting benefit string, which the branches below label
					// with the same bongBarValue0 bonus scale.
					PlayerPrefs.SetString("reputationBenifit"+(ind),(1 +"ab"));
					
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						// This test reads the fixed key reputationBenifit18, which is the same key
						// as "reputationBenifit" + ind while ind is 18.
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[ind].text = "Completed";
						}else
						{
							reputationBenifit[ind].text = PlayerPrefs.GetString("reputationBenifit"+(ind)) + " + "+(20) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[ind].text = "Completed";
						}else
						{
							reputationBenifit[ind].text = PlayerPrefs.GetString("reputationBenifit"+(ind)) + " + "+(15) + " % " ;
						}								  
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[ind].text = "Completed";
						}else
						{
							reputationBenifit[ind].text = PlayerPrefs.GetString("reputationBenifit"+(ind)) + " + "+(10) + " % " ;
						}	
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[ind].text = "Completed";
						}else
						{
							reputationBenifit[ind].text = PlayerPrefs.GetString("reputationBenifit"+(ind)) + " + "+(5) + " % " ;
						}								  
					}else
					{
						reputationBenifit[ind].text = PlayerPrefs.GetString("reputationBenifit"+(ind));
					}
					
					
					
					// commonReputation runs after both slots' prices and labels are saved, so it
					// sees the finished 17 and the newly opened 18.
					commonReputation();
					
					// Hides the lock overlay on slot 18 and shows its info and benefit label, so
					// the unlock is visible without reopening the panel.
					this.reputationLock[ind].gameObject.SetActive(false);
					this.reputationInfo[ind].SetActive(true);
					this.reputationBenifit[ind].gameObject.SetActive(true);
					
					
					if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
					{
						PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
						if(PlayerPrefs.GetInt("eventCount") >=  PlayerPrefs.GetInt("EventToPopUp"))
						{
							commonEvent();
						}
					}
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
