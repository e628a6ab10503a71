/*
 * Buys up to three successive levels of reputation slots 6 and 7 in the GameManager partial class,
 * keeping every piece of progress as PlayerPrefs keys. Each click reads a per-slot counter to pick
 * the step. If the saved "gamescore" covers the slot's saved price, the step deducts the price,
 * refreshes the labels, raises the price, writes a fixed benefit text and a fixed "tatalreput"
 * figure, and advances the counter. The third step marks the slot "Completed" and sets the next
 * slot's lock key to 1, which is what opens the gate of the next handler, so DeliveryBoyClick's
 * last step enables CandymanClick. The shared field scoreAfterPurchase holds the deducted score,
 * and updateExtra and commonlabelterrotriesvalues run once the step's keys are written.
 */
using System.Numerics;
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Steps through slot 6 using the "DeliveryBoyClick" counter: 0 buys level 1, 1 buys level 2,
    /// and 2 buys level 3 and unlocks slot 7. A counter of 3 or any other value matches no branch,
    /// so the click does nothing.
    /// </summary>
    public void DeliveryBoyClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until
        // reputationlock6 has been set to 1. This file sets lock keys 7 and 8 in the same way at
        // the end of each chain.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            // Step 0 is the first purchase, reached on a fresh save because a missing counter key
            // reads as 0.
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Cash and prices are stored as decimal strings and compared as BigInteger so that
                // amounts can grow past the range of long. Both strings must parse as integers, or
                // BigInteger.Parse throws before any state is changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    // commonCashMission runs only on a purchase that succeeds, and before the
                    // score is reduced.
                    commonCashMission();
                    // Both keys are parsed again and the difference is kept in the shared field.
                    // For example, a score of 3000000 and a price of 1000000 give 2000000. The
                    // check above guarantees the result is never negative.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    // For a non-negative value, a decimal string of 6 characters or fewer means
                    // less than 1000000. So "999999" goes to CalculationBelow and "1000000" (7
                    // characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as a string and then copied into the slot-6 label, so the
                    // label and the saved value stay in step.
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // The flag key makes this analytics event fire once per save. Later clicks, or
                    // a replay after the flag is set, send nothing.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_1");
                        PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                    }
                    // After level 1 the price of the next level is doubled. For example, 1000000
                    // becomes 2000000 and is saved back as a string before it is shown.
                    BigInteger multValue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
                    PlayerPrefs.SetString("reputationPrice6", multValue.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // The benefit text is a fixed literal for this level and is not derived from
                    // the price.
                    PlayerPrefs.SetString("reputationBenifit6", "2M");

					// bongBarValue0 picks a display suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2
					// adds "+ 10 %" and 1 adds "+ 5 %". Any other value, including a missing key
					// read as 0, shows the bare text. With value 3 and benefit "2M" the label
					// reads "2M + 15 % ". The "Completed" test only changes the result on the
					// final step, because the text was just set to "2M" here.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
					}
                    // Hides all 29 highlight boxes and then shows only the current slot's box. The
                    // array needs at least 29 entries or the loop throws an
                    // IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // The total-reputation figure is a fixed string for this step, saved and
                    // cached in the tatalreput field. It is written before updateExtra and
                    // commonlabelterrotriesvalues run, so any of these values they read are
                    // already current.
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves forward only after every other key for the step is
                    // written, so the next click selects level 2.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short nothing is deducted or saved, and the store popup is
                    // opened instead.
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Step 1 buys level 2. It repeats the flow of step 0 and differs only in the price
                // growth, the benefit text and the total-reputation figure.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_2");
                        PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                    }
                    // Raises the price by a factor of 2.5 using integer math: multiply by 25, then
                    // divide by 10, with BigInteger.Divide truncating. For example, 2000000
                    // becomes 5000000, and a price of 3 would become 7.
                    BigInteger multValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), 25);
                    BigInteger divValue = BigInteger.Divide(multValue, 10);
                    PlayerPrefs.SetString("reputationPrice6", divValue.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // "5M" replaces "2M" as the displayed benefit for this level.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
					}
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // Level 2 fixes the total at 2000000, replacing the 1000000 written by level
                    // 1.
                    PlayerPrefs.SetString("tatalreput", "2000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // Step 2 is the final purchase. It still parses the current price, which is the
                // last numeric price saved by step 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_3");
                        PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                    }
                    // A price of "-" marks the slot as maxed. It goes straight to the label,
                    // because Calculations would need a number. The counter becomes 3 in the same
                    // step, so no branch parses this "-" again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    // Once the benefit is "Completed", every bongBarValue0 branch below displays
                    // "Completed" with no percentage, and so does the fallback.
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";

						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
					}
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to index 7, so the next slot is the one highlighted once
                    // this slot is finished.
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // Setting reputationlock7 to 1 opens the gate at the top of CandymanClick.
                    // Until this runs, clicks on slot 7 do nothing.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 7 is initialised to level 0 so that its label shows a starting level
                    // before any purchase.
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The saved price of slot 7 is parsed and written back with its value
                    // unchanged, then formatted for the label. It must already hold a numeric
                    // string, or Parse throws here, after slot 6 has already been saved as
                    // completed.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationPrice7", nextPrice.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // The starting benefit shown for slot 7 is "10M", and it gets the same
                    // bongBarValue0 suffix rules as slot 6.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
					}


                    // Hides the lock overlay on slot 7 and shows its benefit label, making the
                    // slot visibly purchasable.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationBenifit[7].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
        }	
    }

    /// <summary>
    /// Runs the same three-step purchase as DeliveryBoyClick for slot 7, driven by the
    /// "CandymanClick" counter. It uses the R8 analytics keys, benefits of "20M", "50M" and
    /// "Completed", and totals of 10000000, 20000000 and 50000000. Its final step unlocks slot 8
    /// with a starting benefit of "100M".
    /// </summary>
    public void CandymanClick()
    {

        // The gate opens only after DeliveryBoyClick's final step has stored reputationlock7 as 1.
        if (PlayerPrefs.GetInt("reputationlock7") == 1)
        {
            if (PlayerPrefs.GetInt("CandymanClick") == 0)
            {
                // Compares the saved cash with slot 7's price. That price was prepared by the
                // unlock step of slot 6.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();
                    // The shared scoreAfterPurchase field is overwritten here as well, so it holds
                    // the result of the most recent purchase from either handler.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "1");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_1");
                        PlayerPrefs.SetInt("R8.earth.lvl_1", 1);
                    }

                    // As for slot 6, the first purchase doubles the price. For example, 10000000
                    // becomes 20000000.
                    BigInteger multValue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                    PlayerPrefs.SetString("reputationPrice7", multValue.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationBenifit7", "20M");

					// The suffix for slot 7 follows the same bongBarValue0 mapping of 4, 3, 2 and
					// 1 to 20, 15, 10 and 5 percent.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
					}
                    // Clears every highlight and keeps slot 7 highlighted while it still has
                    // levels left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // The total-reputation figure for slot 7 level 1 is 10000000, ten times the
                    // figure of slot 6 level 1.
                    PlayerPrefs.SetString("tatalreput", "10000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter to 1 routes the next click to the level-2 branch.
                    PlayerPrefs.SetInt("CandymanClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 1)
            {
                // The level-2 check reads the doubled price saved by step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "2");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_2");
                        PlayerPrefs.SetInt("R8.earth.lvl_2", 1);
                    }

                    // The price again grows by 2.5 times with truncating division. For example,
                    // 20000000 becomes 50000000.
                    BigInteger multValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), 25);
                    BigInteger divValue = BigInteger.Divide(multValue, 10);
                    PlayerPrefs.SetString("reputationPrice7", divValue.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationBenifit7", "50M");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
					}
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // Replaces the total with 20000000 for slot 7 level 2.
                    PlayerPrefs.SetString("tatalreput", "20000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("CandymanClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 2)
            {

                // The final step of slot 7 is gated by the price saved by the ×2.5 step above.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "3");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_3");
                        PlayerPrefs.SetInt("R8.earth.lvl_3", 1);
                    }
                    // "-" marks slot 7 as finished. It is shown as-is, and the counter value of 3
                    // set below keeps it from being parsed.
                    PlayerPrefs.SetString("reputationPrice7", "-");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    PlayerPrefs.SetString("reputationBenifit7", "Completed");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
						{
							reputationBenifit[7].text = "Completed";

						}
						else
						{
							reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
					}
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 8, which this step unlocks.
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    // Here the counter and lock keys are written before the total, unlike in slot
                    // 6, but both are still saved before updateExtra runs.
                    PlayerPrefs.SetInt("CandymanClick", 3);
                    PlayerPrefs.SetInt("reputationlock8", 1);

                    // The final total for slot 7 is 50000000.
                    PlayerPrefs.SetString("tatalreput", "50000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    updateExtra();
                    commonlabelterrotriesvalues();


                    // Slot 8 starts at level 0, mirroring the way slot 7 was initialised when slot
                    // 6 was completed.
                    PlayerPrefs.SetString("reputationLevel8", "0");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // reputationPrice8 must already hold a numeric string. It is parsed and
                    // re-saved unchanged, then formatted for the label.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("reputationPrice8", nextPrice.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The starting benefit shown for slot 8 is "100M", and it gets the usual
                    // bongBarValue0 suffix.
                    PlayerPrefs.SetString("reputationBenifit8", "100M");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";

						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";

						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";

						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{	
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";

						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
					}

                    // Removes slot 8's lock overlay and shows its benefit label, so the next slot
                    // appears open.
                    reputationLock[8].gameObject.SetActive(false);
                    reputationBenifit[8].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
        }

	}
}
