/*
 * Handles the purchase buttons for nine operations upgrades, slots 5 through 13 of the shared
 * Operations label and step arrays. Every amount is stored in PlayerPrefs as decimal text and
 * parsed with BigInteger, so values can grow past the range of long. Each handler runs the same
 * steps in the same order: it checks the saved gamescore against the slot's price, calls
 * commonCashMission, subtracts the price and refreshes the score label, raises the level, and logs
 * a first-time analytics event for the new level. It then adds the slot's current benefit to a
 * running total, refreshes shared labels, grows the benefit by its step, doubles the price,
 * highlights the slot's box and finishes with commonOperations. Slots 5, 7, 9, 11 and 13 feed
 * totalcapacity, slots 6, 8, 10 and 12 feed totalhrs, and a short balance only opens storePopUp.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of operations slot 5. Every key read here must already hold integer text, or
    /// BigInteger.Parse throws; the first parse comes before any write, so a bad gamescore or price
    /// stops the click with nothing saved.
    /// </summary>
    public void LodgeBlueCheeseClick()
        {
            // Equal amounts pass. With gamescore 500 and price 500 the purchase goes through and
            // leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
            {


                // Runs while gamescore still holds the pre-purchase amount. Moving this call below
                // the subtraction would change the score it sees.
                commonCashMission();

                // scoreAfterPurchase is a class field, not a local, so it keeps the remainder of
                // the latest purchase after the handler returns. The check above keeps it at zero
                // or more.
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
                   PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    // Chooses the formatter by digit count. Up to six digits (at most 999999) goes
                    // through CalculationBelow, and seven or more goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                
                
                    // The level rises by exactly one per purchase. Its label shows the raw saved
                    // string with no formatting.
                    BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");
                    PlayerPrefs.SetString("operationsLevel5", newLevel.ToString());
                    OperationsLevel[5].text =PlayerPrefs.GetString("operationsLevel5");
                
                   
                    // The flag is keyed by the new level, so each level value sends its analytics
                    // event only once while that flag stays saved. The key number is one above the
                    // slot index: slot 5 uses O6.
                    if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));

                        PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);

                    }
                
                
                
                    // Adds the benefit as it stands before this purchase grows it. With benefit
                    // 100 and step 50, totalcapacity rises by 100 now, and the next purchase adds
                    // 150.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
                    PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                
               
                    // Runs after the new total is saved but before the benefit and price change,
                    // so it sees the new total beside the old benefit and price.
                    commonlabeloperationvalues();
                
                
                    // operationsStep also holds strings, so each entry must be integer text.
                    // Growth is linear, one step added per level.
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse(operationsStep[5]);
                    PlayerPrefs.SetString("operationsBenifit5", newBenefit.ToString());
                    OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));
                
                
                    // The price doubles each level. Starting at 1000, purchases cost 1000, 2000,
                    // then 4000, so after k purchases the price is the starting price times 2 to
                    // the k.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice5", newPrice.ToString());
                    OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));
                
                
                    // Turns every highlight box off before turning this slot's box on, leaving
                    // exactly one active. The array needs at least 29 entries, or the loop throws
                    // IndexOutOfRangeException.
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    OperationsTransperntBox[5].gameObject.SetActive(true);
              
                // Called last, once every saved value and label for the slot is up to date.
                commonOperations();


            }
            else
            {
                // With too little score nothing is saved or relabelled; the store popup opening is
                // the only effect.
                storePopUp.SetActive(true);
            }
                
        }
   
    /// <summary>
    /// Buys one level of slot 6. It takes the same steps as slot 5, but its benefit accumulates
    /// into totalhrs instead of totalcapacity.
    /// </summary>
    public void CondoOGKushClick()
        {
            // Compares BigInteger values, not strings, so "9" against "10" is decided numerically.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
            {


                commonCashMission();
                
                // Re-reads both keys after commonCashMission returns, so the subtraction uses
                // whatever they hold at that point.
                scoreAfterPurchase= BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                // Length is taken from the string just saved. For example, 1500000 has seven
                // digits and takes the Calculations branch.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // newLevel is local to each handler. Only the PlayerPrefs key carries the level
                // from one click to the next.
                BigInteger newLevel =BigInteger.Parse( PlayerPrefs.GetString("operationsLevel6"))+BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel6",newLevel.ToString());
                OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");

               
                    // Slot 6 builds its key from O7 plus the new level, so level 3 gives
                    // O7.earth.lvl_3.
                    if (PlayerPrefs.GetInt("O7.earth.lvl_" +PlayerPrefs.GetString("operationsLevel6")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));

                        PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);

                    }

                
               
                    
                    // totalhrs grows by this slot's benefit before that benefit is raised. With
                    // benefit 40, this adds 40, and the next purchase adds 40 plus
                    // operationsStep[6].
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
                    PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                
                commonlabeloperationvalues();
                
                BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse(operationsStep[6]);
                PlayerPrefs.SetString("operationsBenifit6", newBenefit.ToString());
                OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));
                

                // BigInteger multiplication does not overflow, so repeated doubling has no cap
                // other than the length of the stored string.
                BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice6", newPrice.ToString());
                OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));
                

                
                    // Ends with box 6 as the only active highlight among the first 29.
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    OperationsTransperntBox[6].gameObject.SetActive(true);
               
                commonOperations();
            }
            else
            {
                // Insufficient score: opening the popup is all that happens.
                storePopUp.SetActive(true);
            }
            
        }
   
    /// <summary>
    /// Buys one level of slot 7, which feeds totalcapacity like slot 5.
    /// </summary>
    public void BasementNYCDieselClick()
        {
            // Both keys are parsed fresh on every click, so edits made to them elsewhere take
            // effect on the next purchase.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
            {


                commonCashMission();

                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel7", newLevel.ToString());
                OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");


                
                    // Slot 7 uses the O8 prefix. The flag is written right after the event, so a
                    // later purchase that reaches the same level value sends nothing.
                    if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));

                        PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);

                    }

                   


                    // totalcapacity is shared with slots 5, 9, 11 and 13, so all five add into one
                    // running total.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
                    PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                    
               
                    commonlabeloperationvalues();
                   

                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse(operationsStep[7]);
                    PlayerPrefs.SetString("operationsBenifit7", newBenefit.ToString());
                    OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));
                   
                    // A price of 250 becomes 500 and is shown through Calculations.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice7", newPrice.ToString());
                    OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));
                   
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Highlight moves to box 7 after all others are cleared.
                    OperationsTransperntBox[7].gameObject.SetActive(true);

                commonOperations();


            }
            else
            {
                storePopUp.SetActive(true);
            }
           
        }
   
    /// <summary>
    /// Buys one level of slot 8, which feeds totalhrs like slot 6.
    /// </summary>
    public void BackyardNorthernLightsClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
            {


                commonCashMission();

                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                
                
                
                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel8", newLevel.ToString());
                OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");


                
                    // The O9 prefix keeps the analytics key number one above slot index 8.
                    if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"));

                        PlayerPrefs.SetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"), 1);

                    }

                
                  
                    // totalhrs is shared with slots 6, 10 and 12. Each of them adds its own
                    // pre-growth benefit here.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
                    PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                    commonlabeloperationvalues();
                
                
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse(operationsStep[8]);
                    PlayerPrefs.SetString("operationsBenifit8", newBenefit.ToString());
                    OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));
                
                
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice8", newPrice.ToString());
                    // Price and benefit labels always use Calculations, unlike the score label,
                    // which switches formatter at six digits.
                    OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));
                
                
                
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Only box 8 stays active once this runs.
                    OperationsTransperntBox[8].gameObject.SetActive(true);
               
                commonOperations();


            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
   
    /// <summary>
    /// Buys one level of slot 9, which feeds totalcapacity.
    /// </summary>
    public void TrailerSourDieselClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
            {


                commonCashMission();
                
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel9", newLevel.ToString());
                OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");

               
                    // Slot 9 logs under O10, still the slot index plus one.
                    if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"));

                        PlayerPrefs.SetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"), 1);

                    }

                    
                    // Adds slot 9's current benefit before operationsStep[9] grows it.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
                    PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                    commonlabeloperationvalues();
                
                
                    // operationsStep[9] is parsed on every purchase and is not modified here, so
                    // the step size stays fixed across levels.
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse(operationsStep[9]);
                    PlayerPrefs.SetString("operationsBenifit9", newBenefit.ToString());
                    OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));
                   
                
                    // Doubling again: after three purchases the price is eight times its starting
                    // value.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice9", newPrice.ToString());
                    OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));
                
                
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    OperationsTransperntBox[9].gameObject.SetActive(true);
                commonOperations();


            }
            else
            {
                // Short balance leaves every slot 9 key untouched.
                storePopUp.SetActive(true);
            }
            
        }
    
    /// <summary>
    /// Buys one level of slot 10, which feeds totalhrs.
    /// </summary>
    public void TownhousePurpleHazeClick()
        {
             // Same affordability rule as the other slots: a score equal to the price is enough.
             if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
            {


                commonCashMission();
                
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                BigInteger newLevel = BigInteger.Parse( PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel10",newLevel.ToString());
                OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");


               
                    // Slot 10 uses O11, so level 12 gives O11.earth.lvl_12.
                    if (PlayerPrefs.GetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"));

                        PlayerPrefs.SetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"), 1);

                    }

                  
                    // With benefit 500 and step 100, this purchase adds 500 to totalhrs, and the
                    // next adds 600.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
                    PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                    commonlabeloperationvalues();
                
                
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse(operationsStep[10]);
                    PlayerPrefs.SetString("operationsBenifit10", newBenefit.ToString());
                    OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));
                   
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice10", newPrice.ToString());
                    // The label shows the doubled price saved just above.
                    OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));
                    
                
                
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Box 10 becomes the single highlighted slot.
                    OperationsTransperntBox[10].gameObject.SetActive(true);
                commonOperations();


            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
    
    /// <summary>
    /// Buys one level of slot 11, which feeds totalcapacity.
    /// </summary>
    public void BungalowBlueDreamClick()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
            {


                commonCashMission();

                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel11", newLevel.ToString());
                OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");


                
                    // Slot 11 logs under O12, gated by the saved flag for the new level.
                    if (PlayerPrefs.GetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"));

                        PlayerPrefs.SetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"), 1);

                    }

                   
                   
                    // Slot 11's pre-growth benefit goes into the shared totalcapacity.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
                    PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                   
                    // Sees the updated total but the slot's old benefit and price, as in every
                    // handler here.
                    commonlabeloperationvalues();
                 
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse(operationsStep[11]);
                    PlayerPrefs.SetString("operationsBenifit11", newBenefit.ToString());
                    OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));
                    
                
                    // Price doubling follows the benefit update, so the price label changes last
                    // among the slot's labels.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice11", newPrice.ToString());
                    OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));
                    
                
                
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Leaves box 11 as the only active highlight.
                    OperationsTransperntBox[11].gameObject.SetActive(true);
               
                commonOperations();


            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
    
    /// <summary>
    /// Buys one level of slot 12, which feeds totalhrs.
    /// </summary>
    public void CottageStrawberryCoughClick()
        {
             if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
            {

                
                commonCashMission();
                
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel12", newLevel.ToString());
                OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");

               
                    // Slot 12 uses O13, one above its index.
                    if (PlayerPrefs.GetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"));

                        PlayerPrefs.SetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"), 1);

                    }

                
                   
                    // Adds slot 12's benefit before the step is applied to it.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
                    PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                    commonlabeloperationvalues();
                
                
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse(operationsStep[12]);
                    PlayerPrefs.SetString("operationsBenifit12", newBenefit.ToString());
                    OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));
                    
                    // A starting price of 64 goes to 128 after one purchase and to 256 after two.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice12", newPrice.ToString());
                    OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));
                   
                
                
                    for (int j = 0; j < 29; j++)
                    {
                        OperationsTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Box 12 is switched on after the loop clears all 29 boxes.
                    OperationsTransperntBox[12].gameObject.SetActive(true);
               
                commonOperations();


            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
    
    /// <summary>
    /// Buys one level of slot 13, the highest slot handled here, which feeds totalcapacity.
    /// </summary>
    public void IndustrialStoreageunitAK47Click()
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
            {


                commonCashMission();


                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel13", newLevel.ToString());
                OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");


                
                    // Slot 13 logs under O14 for each new level that has no saved flag.
                    if (PlayerPrefs.GetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13")) == 0)
                    {

                        UnityEngine.Analytics.Analytics.CustomEvent("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"));

                        PlayerPrefs.SetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"), 1);

                    }

                
                    
                    // Slot 13's current benefit joins the shared totalcapacity.
                    BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
                    PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                    commonlabeloperationvalues();
                    
                    BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse(operationsStep[13]);
                    PlayerPrefs.SetString("operationsBenifit13", newBenefit.ToString());
                    OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));
                   
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("operationsPrice13", newPrice.ToString());
                    OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));
                    
                
                
                    // Same reset as in the other handlers: all 29 boxes are turned off, then box
                    // 13 is turned on.
                    for (int j = 0; j < 29; j++)
                {
                    OperationsTransperntBox[j].gameObject.SetActive(false);
                }
                    OperationsTransperntBox[13].gameObject.SetActive(true);
                // Runs only on a successful purchase, after the highlight is set.
                commonOperations();


            }
            else
            {
                // Without enough score, opening the popup is the only result.
                storePopUp.SetActive(true);
            }
        }
    

}
