/*
 * Two click handlers each buy one more level of an operation (slots 27 and 28), and a third hides
 * the popup shown when the reputation gate fails. All game state lives in PlayerPrefs as decimal
 * strings, which are parsed into BigInteger for the arithmetic and written back as strings. A
 * purchase first checks reputation and cash, then deducts the price and raises the level. It then
 * checks mission tasks and logs analytics, adds the operation's benefit to a running total, and
 * raises the benefit while doubling the price. The first purchase of an operation opens its gift
 * popup; later ones count toward an event popup, and both paths end in commonOperations.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour{

/// <summary>
/// Buys a level of operation 27, whose benefit is added to "totalcapacity". Every key it parses
/// must already hold a numeric string, since BigInteger.Parse throws on anything else.
/// </summary>
public void MultiNationConglomerateLSDClick()
	{
		
	// Operations are locked until reputationLevel25 is at least 1; otherwise only
	// checkOperationPopUp is shown.
	if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= BigInteger.Parse("1"))
	{
		// If the cash is below the current price, nothing is changed and the store popup opens
		// instead.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
		{
	         // Called before the deduction, so it runs while gamescore still holds the balance
	         // before this purchase.
	         commonCashMission();
			 //remove gamescore
	          BigInteger gamescoreint=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
              PlayerPrefs.SetString("gamescore", gamescoreint.ToString());
              //display gamescore
              if(PlayerPrefs.GetString("gamescore").Length <=6)
		  	  {
				// Balances of six characters or fewer are formatted by CalculationBelow, longer
				// ones by Calculations.
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			  }
		   	  else 
			  {
				 gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			  }
		    //level increment
			BigInteger levelupdate27=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27"))+BigInteger.Parse("1");
            // The new level is saved before the mission checks and analytics below, so they all
            // read the level after this purchase.
            PlayerPrefs.SetString("operationsLevel27", levelupdate27.ToString());
            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");


			//mission 35  task 2
   
			if(PlayerPrefs.GetInt("completedmission34") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete352") && PlayerPrefs.GetInt("completed103") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				  
				  // Mission 35 task 2 completes when mission 34 is done, the level has reached
				  // missiontocomplete352 and missionNexttimerbuffer is not positive. Setting
				  // completed103 afterwards stops the popup from showing again.
				  PlayerPrefs.SetInt("completedmission35task2", 1);
				 
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission35task2;
				// The popup is closed by a coroutine given 3 as its argument.
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed103", 1);
			}

			//mission 31 task 3
			if(PlayerPrefs.GetInt("completedmission30") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete313") && PlayerPrefs.GetInt("completed92") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// Same pattern for mission 31 task 3, gated on mission 30, missiontocomplete313
				// and the completed92 flag.
				PlayerPrefs.SetInt("completedmission31task3", 1);

				missionPopup.SetActive(true);
				missionPopupLabel.text = mission31task3;
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed92", 1);
			}

            //analytics 
			if(PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
			{
                // Each level's event is sent only once: reaching level 5 sends "O28.earth.lvl_5",
                // then a PlayerPrefs flag under that same name blocks any repeat.
                UnityEngine.Analytics.Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));  
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"),1);
			}
			// Flurry events are logged only at prestige level 1 or below and only for the first
			// three levels.
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) <= 3)
		   {
		 	    Prime31.FlurryAnalytics.logEvent("operations28_" + PlayerPrefs.GetString("operationsLevel27"));
		    }
		    
	
		     //increment the total capacity
		      BigInteger totalcapacity=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
              // The benefit is added here, before it is raised below, so this purchase contributes
              // the old benefit value.
              PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

			 // Runs after totalcapacity is saved, so it reads the updated total.
			 commonlabeloperationvalues();




		     //increment benifits
			BigInteger operationsbenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            // The benefit grows by a fixed 4×10^23 per purchase. The next purchase therefore adds
            // 4×10^23 more than this one did.
            PlayerPrefs.SetString("operationsBenifit27", operationsbenifit.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));

            
            
            //double the price 
			BigInteger operationsPriceupdate=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            // The price doubles each time: a price of 5000 becomes 10000, and after k purchases it
            // is the starting price times 2^k.
            PlayerPrefs.SetString("operationsPrice27", operationsPriceupdate.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));
		 


		      // On the first purchase the gift popup opens with only slot 27's label and props
		      // showing. The flag then sends all later purchases to the else branch.
		      if(PlayerPrefs.GetInt("operationgift27") == 0)
			  {
                  operationActiveObjects[27].SetActive(true); // Activate 28th operation
				   //reward gift
				  operationGiftPopup.SetActive(true);


				//Claim popup gift
				  for(int i=0; i< operationClaimGiftLabel.Length; i++)
				  {
					  // Every slot is hidden first so that only this operation's gift is visible.
					  operationClaimGiftLabel[i].gameObject.SetActive(false);
					  operationClaimGiftProps[i].SetActive(false);

				  }
				  operationClaimGiftLabel[27].gameObject.SetActive(true);
				  operationClaimGiftProps[27].SetActive(true);

				 
				 
				  PlayerPrefs.SetInt("operationgift27",1);

			  }
			  else
              {
                  // Later purchases count toward an event popup once gamelevel reaches
                  // eventtoshowafter. commonEvent runs whenever eventCount has reached
                  // EventToPopUp, and this method never resets the count.
                  operationActiveObjects[27].SetActive(true); // Activate 28th operation

				 // for pop up
				  
			
            
			   	  if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
				  {
					PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
					if(PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
					{
						commonEvent();	
					}	
				}

				

			  }

              // All 29 highlight boxes are hidden, then only this operation's box is shown.
              for( int i=0;i<29;i++) 
			 {
				  OperationsTransperntBox[i].gameObject.SetActive(false);
			 }
		    
			OperationsTransperntBox[27].gameObject.SetActive(true);
		    
		    // Called last, after price, benefit, level and totals are all saved.
		    commonOperations();
			
			

		}
        else
		{
			storePopUp.SetActive(true);
		}
	}
	else
	{
		checkOperationPopUp.SetActive(true);
	}
			
	}
	
/// <summary>
/// Buys a level of operation 28. It follows the same sequence as the method above, but its benefit
/// feeds "totalhrs" and its mission check differs.
/// </summary>
public void MoonBaseMauiWauiClick()
	{
		
	if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel25")) >= BigInteger.Parse("1"))
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
		{
	        // Runs before the price is taken from gamescore, as in the other handler.
	        commonCashMission();
			 //remove gamescore
	          BigInteger gamescoreint=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
              PlayerPrefs.SetString("gamescore", gamescoreint.ToString());
              //display gamescore
              if(PlayerPrefs.GetString("gamescore").Length <=6)
		  	  {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			  }
		   	  else 
			  {
				 gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			  }
		    //level increment
			BigInteger levelupdate28=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28"))+BigInteger.Parse("1");
            // Saved before the analytics below, which build their event names from the new level.
            PlayerPrefs.SetString("operationsLevel28", levelupdate28.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");

		 	//mission 36  task 2
		 	if(PlayerPrefs.GetInt("completed106") == 0)
			{
				
				// The first purchase always marks mission 36 task 2 and sets completed106, whether
				// or not the popup appears. The popup needs missions 1 to 35 done, mission 36 not
				// done and no mission timer buffer running.
				PlayerPrefs.SetInt("completedmission36task2", 1);
         
			 if(PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && 
			 PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 &&
			 PlayerPrefs.GetInt("completedmission30") == 1 && 
			 PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && 
			 PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && 
			 PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && 
			 PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && 
			 PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && 
			 PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && 
			 PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 &&
			  PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && 
			  PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && 
			  PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			  {
				// Opens the same mission popup used by the other handler, with a three-second
				// close coroutine.
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission36task2;
				StartCoroutine(missionPopupClose(3));
			  }

            // Because this flag is set unconditionally, the block runs only on the first purchase
            // of this operation.
            PlayerPrefs.SetInt("completed106", 1);
			}



            //analytics 
			if(PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
			{
                // One-time event per level, tracked by a PlayerPrefs flag with the same key.
                UnityEngine.Analytics.Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));  
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"),1);
			}
			// Same Flurry limit: prestige level 1 or below and levels 1 to 3.
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel28")) <= 3)
		   {
		 	    Prime31.FlurryAnalytics.logEvent("operations29_" + PlayerPrefs.GetString("operationsLevel28"));
		    }
		    
	
		     //increment the total hours
		      BigInteger totalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
              // The pre-increment benefit is added to totalhrs rather than totalcapacity.
              PlayerPrefs.SetString("totalhrs", totalhrs.ToString());

			 commonlabeloperationvalues();




		     //increment benifits
			BigInteger operationsbenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", operationsbenifit.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));

            
            
            //double the price 
			BigInteger operationsPriceupdate=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            // Doubled as for operation 27.
            PlayerPrefs.SetString("operationsPrice28", operationsPriceupdate.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));
		   
		   
		      if(PlayerPrefs.GetInt("operationgift28") == 0)
			  {
                  // First purchase: shows the gift popup for slot 28 only and sets operationgift28
                  // so later purchases skip it.
                  operationActiveObjects[28].SetActive(true); // Activate 29th operation
				   //reward gift
				  operationGiftPopup.SetActive(true);


				//Claim popup gift
				  for(int i=0; i< operationClaimGiftLabel.Length; i++)
				  {
					  operationClaimGiftLabel[i].gameObject.SetActive(false);
					  operationClaimGiftProps[i].SetActive(false);

				  }
				  operationClaimGiftLabel[28].gameObject.SetActive(true);
				  operationClaimGiftProps[28].SetActive(true);

				 
				 
				  PlayerPrefs.SetInt("operationgift28",1);

			  }
			  else
              {
                  operationActiveObjects[28].SetActive(true); // Activate 29th operation

				 // for pop up
				  
			
            
			   	  if(PlayerPrefs.GetInt("gamelevel") >= PlayerPrefs.GetInt("eventtoshowafter"))
				  {
					// Counts toward the event popup under the same gamelevel and EventToPopUp
					// thresholds.
					PlayerPrefs.SetInt("eventCount",PlayerPrefs.GetInt("eventCount")+1);
					if(PlayerPrefs.GetInt("eventCount") >= PlayerPrefs.GetInt("EventToPopUp"))
					{
						commonEvent();	
					}	
				}

				

			  }

              // Clears all 29 highlight boxes before highlighting slot 28.
              for( int i=0;i<29;i++) 
			 {
				  OperationsTransperntBox[i].gameObject.SetActive(false);
			 }
		    
			OperationsTransperntBox[28].gameObject.SetActive(true);
		    
		    commonOperations();
			
			

		}
        else
		{
			// Shown when the cash is below the price; no state is changed.
			storePopUp.SetActive(true);
		}

	}
	else
	{
		// Shown when reputationLevel25 is below 1.
		checkOperationPopUp.SetActive(true);
	}
			
	}

/// <summary>
/// Hides the reputation-gate popup opened by either handler.
/// </summary>
public void checkOperationPopUpClose()
	{
		checkOperationPopUp.SetActive(false);
	}   	
}
