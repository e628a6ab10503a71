/*
 * Two click handlers move two reputation slots (indexes 20 and 21) through three paid tiers each,
 * keeping all progress in PlayerPrefs so it survives restarts. A click runs only when the slot's
 * lock flag is 1. It reads the slot's tier counter and compares the stored score with the slot's
 * price, both parsed as BigInteger. If the player can pay, it deducts the price, updates the
 * level, price and benefit labels, logs a one-time analytics event, overwrites tatalreput and
 * advances the counter. Otherwise it opens storePopUp. The third tier of HighRollerClick sets
 * reputationlock21, which ProfessionalClick needs before it responds, and the third tier of
 * ProfessionalClick does the same for slot 22.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a click on reputation slot 20. The HighRollerClick counter picks which tier is
    /// bought: 0 buys level 1, 1 buys level 2, 2 buys level 3 and unlocks slot 21. At 3 or any
    /// other value no branch matches and the click does nothing.
    /// </summary>
    public void HighRollerClick()
    {
        // If slot 20 has not been unlocked, the click is ignored entirely, with no popup and no
        // state change.
        if (PlayerPrefs.GetInt("reputationlock20") == 1){
        // PlayerPrefs.GetInt returns 0 for a missing key, so a player who has never bought this
        // slot starts in this first-tier branch.
        if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            // Score and price are stored as decimal strings and compared as BigInteger, so amounts
            // far beyond the long range compare exactly. Every write in this branch happens only
            // when this check passes.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
                // commonCashMission is called only on a successful purchase, before the score is
                // reduced.
                commonCashMission();

                // Because of the guard above, the stored score never goes negative here. For
                // example, a score of 5000 and a price of 1200 leave 3800, which is saved back as
                // the string "3800".
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                // The length of the decimal string picks the formatter. Scores of up to six
                // digits, such as "999999", use CalculationBelow, and "1000000" or longer uses
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The level is written to PlayerPrefs first and the label is then filled from that
                // stored value, so the display matches what is persisted.
                PlayerPrefs.SetString("reputationLevel20", "1");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                // The flag key matches the event name, so each tier's analytics event is sent at
                // most once per install, even if this tier is somehow bought again.
                if(PlayerPrefs.GetInt("R21.earth.lvl_1")==0){
		                Analytics.CustomEvent("R21.earth.lvl_1");
		                PlayerPrefs.SetInt("R21.earth.lvl_1",1);
            	}

                // Level 1 doubles the price for the next tier. For example, a stored price of 1000
                // becomes 2000.
                BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
                reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));


                // Only the base benefit text is persisted. The percentage suffix below is added to
                // the label alone, so the stored value never accumulates suffixes.
                PlayerPrefs.SetString("reputationBenifit20", "200ab");
                // bongBarValue0 values 1, 2, 3 and 4 add a " + 5 % ", " + 10 % ", " + 15 % " or "
                // + 20 % " suffix to the label. Any other value, including the default 0, shows
                // the plain text.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // The benefit was just set to "200ab", which has no "Completed", so this case
                    // shows "200ab + 20 % ".
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                    }
                }
	            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                    }
                }
	            else
                {
                    // Reached when bongBarValue0 is 0 or any value outside 1 to 4. The stored text
                    // is shown with no bonus.
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                }

                // Hides transparent boxes 0 to 28, so reputationTransperntBox must hold at least
                // 29 entries or this loop throws. Only the box set just below stays visible.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // Slot 20 is not yet finished at this tier, so its own box is the one shown again.
                reputationTransperntBox[20].gameObject.SetActive(true);

                // tatalreput is replaced, not added to, with a fixed value for each tier: 1e20
                // after level 1, 2e20 after level 2 and 5e20 after level 3. The field is reloaded
                // from PlayerPrefs so both stay equal.
                PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // The counter advances only after every other write of this tier. A failed
                // purchase leaves it unchanged, so the next click retries the same tier.
                PlayerPrefs.SetInt("HighRollerClick", 1);

                // These two helpers run last, after all of this tier's PlayerPrefs writes.
                updateExtra();
                commonlabelterrotriesvalues();
            }
            else {
                // When the score is short of the price, only the store popup opens. Nothing is
                // deducted or saved.
                storePopUp.SetActive(true);

            }

        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            // Second tier: it has the same steps as the first, with a level of 2, a 2.5x price
            // step, a benefit of "500ab" and a tatalreput of 2e20.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
                commonCashMission();

                // Deducts the price that was doubled at level 1, which is the value now in
                // reputationPrice20.
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Level 2 is written the same way as level 1: stored first, then shown from the
                // stored value.
                PlayerPrefs.SetString("reputationLevel20", "2");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                // The level-2 event has its own flag, separate from the level-1 flag, so both
                // events can each fire once.
                if(PlayerPrefs.GetInt("R21.earth.lvl_2")==0){
		                Analytics.CustomEvent("R21.earth.lvl_2");
		                PlayerPrefs.SetInt("R21.earth.lvl_2",1);
            	}

                // The price is raised by 2.5x using integers only: it is multiplied by 25 and then
                // divided by 10.
                BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
                // BigInteger.Divide truncates toward zero, so any fraction is dropped. For
                // example, 2001 × 25 = 50025, and 50025 / 10 = 5002.
                BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
                reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                // The tier-2 base benefit replaces "200ab". The same bongBarValue0 suffix rules
                // apply to the label.
                PlayerPrefs.SetString("reputationBenifit20", "500ab");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                    }
                }
	            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                    }
                }
	            else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                }

                // Resets the highlight in the same way as tier 1, and slot 20's box stays
                // selected.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[20].gameObject.SetActive(true);

                // The second fixed tatalreput value, 2e20, overwrites the value from tier 1.
                PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // With the counter at 2, the next successful click runs the final tier.
                PlayerPrefs.SetInt("HighRollerClick", 2);

                updateExtra();
                commonlabelterrotriesvalues();
            }
            else{
                // A failed tier-2 purchase only shows the store popup, and the counter stays at 1.
                storePopUp.SetActive(true);
            }
            
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            // Final tier: it completes slot 20 and then unlocks slot 21 in the same click.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
                commonCashMission();

                // Deducts the 2.5x price set at level 2.
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Level 3 is the last level stored for slot 20.
                PlayerPrefs.SetString("reputationLevel20", "3");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                // The third and last one-time analytics event for slot 20.
                if(PlayerPrefs.GetInt("R21.earth.lvl_3")==0){
		                Analytics.CustomEvent("R21.earth.lvl_3");
		                PlayerPrefs.SetInt("R21.earth.lvl_3",1);
            	}

                // The price becomes "-" for display. Once the counter reaches 3, no branch of this
                // method runs again, so this string is never passed to BigInteger.Parse by this
                // handler.
                PlayerPrefs.SetString("reputationPrice20", "-");
                reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");


                // Stored as "Completed", so the Contains check below shows plain "Completed"
                // whatever bongBarValue0 holds.
                PlayerPrefs.SetString("reputationBenifit20", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                    }
                }
	            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                    }
                }
	            else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // At the final tier, the highlight moves on to slot 21's box instead of slot 20's.
                reputationTransperntBox[21].gameObject.SetActive(true);

                // The highest fixed tatalreput value for this slot, 5e20.
                PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Counter value 3 matches none of the branches, so slot 20 takes no further
                // purchases.
                PlayerPrefs.SetInt("HighRollerClick", 3);
                // Setting this flag is what lets ProfessionalClick pass its opening guard.
                PlayerPrefs.SetInt("reputationlock21", 1);

                updateExtra();
                commonlabelterrotriesvalues();

                //Start Lock
                PlayerPrefs.SetString("reputationLevel21", "0");
                // Slot 21 starts at level 0, both in storage and on its label.
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                // Parses and re-saves slot 21's stored price without changing its numeric value.
                // BigInteger.Parse throws a FormatException if reputationPrice21 holds a
                // non-numeric string such as "-".
                BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                PlayerPrefs.SetString("reputationPrice21", nextPrice.ToString());
                reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                // Slot 21's starting benefit, shown with the same bongBarValue0 suffix rules as
                // slot 20.
                PlayerPrefs.SetString("reputationBenifit21", "1ac");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }
                // Unlike the slot-22 unlock in ProfessionalClick, this unlock sequence calls
                // commonReputation, after slot 21's benefit label is set and before its lock
                // overlay is hidden.
                commonReputation();
                // Hides slot 21's lock overlay and shows its benefit label, so the slot appears
                // open for purchase.
                reputationLock[21].gameObject.SetActive(false);
                reputationBenifit[21].gameObject.SetActive(true);
                //end Lock 
            }
            else{
                // A failed final purchase shows the store popup and leaves slot 20 at level 2.
                storePopUp.SetActive(true);
            }
        }
        
    
     }
    }

    /// <summary>
    /// Handles a click on reputation slot 21. It has the same three-tier flow as HighRollerClick,
    /// keyed on the ProfessionalClick counter and the index-21 prefs, and its last tier unlocks
    /// slot 22.
    /// </summary>
    public void ProfessionalClick()
    {
     // reputationlock21 is set only by the final tier of HighRollerClick, so this handler does
     // nothing until slot 20 is completed.
     if (PlayerPrefs.GetInt("reputationlock21") == 1){
        // A missing ProfessionalClick key reads as 0, which selects the first tier.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            // Uses the price that the slot-20 completion re-saved for slot 21.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {
                // As in HighRollerClick, commonCashMission runs only when the purchase can be
                // paid, before the deduction.
                commonCashMission();
                // The guard above keeps the result at zero or more, and it is saved as a decimal
                // string.
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // First level bought for slot 21.
                PlayerPrefs.SetString("reputationLevel21", "1");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                // One-time analytics event for slot 21, level 1, guarded by a flag of the same
                // name.
                if(PlayerPrefs.GetInt("R22.earth.lvl_1")==0){
		                Analytics.CustomEvent("R22.earth.lvl_1");
		                PlayerPrefs.SetInt("R22.earth.lvl_1",1);
            	}

                // Doubles slot 21's price, following the same rule as slot 20's first tier.
                BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                // Replaces the starting benefit "1ac" with the tier-1 value. The label suffix
                // follows bongBarValue0.
                PlayerPrefs.SetString("reputationBenifit21", "2ac");
                // Because "2ac" has no "Completed", any bongBarValue0 value from 1 to 4 produces
                // "2ac" plus its percentage.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }
	            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }
	            else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                // Hides boxes 0 to 28 before highlighting slot 21's box again.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[21].gameObject.SetActive(true);

                // Fixed tatalreput for slot 21, level 1: 1e21, ten times slot 20's level-1 value.
                PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Advances to the second tier only after a successful purchase.
                PlayerPrefs.SetInt("ProfessionalClick", 1);

                updateExtra();
                commonlabelterrotriesvalues();
            }

            else{
                // Insufficient score: only the popup opens, and the counter stays at 0.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            // Second tier of slot 21: it has the same steps, with level 2, a 2.5x price step, a
            // "5ac" benefit and a tatalreput of 2e21.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {
                commonCashMission();
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                PlayerPrefs.SetString("reputationLevel21", "2");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                // The level-2 analytics event for slot 21 fires once.
                if(PlayerPrefs.GetInt("R22.earth.lvl_2")==0){
		                Analytics.CustomEvent("R22.earth.lvl_2");
		                PlayerPrefs.SetInt("R22.earth.lvl_2",1);
            	}

                // Multiplies by 25 and then divides by 10 with truncation. For example, 4000
                // becomes 10000, and 4001 becomes 100025 / 10 = 10002.
                BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                // The tier-2 base benefit overwrites "2ac" in storage.
                PlayerPrefs.SetString("reputationBenifit21", "5ac");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }
	            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }
	            else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // Slot 21 is still in progress at this tier, so its own box stays highlighted.
                reputationTransperntBox[21].gameObject.SetActive(true);

                // The second fixed tatalreput value for slot 21, 2e21.
                PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Counter value 2 routes the next successful click to the completing tier.
                PlayerPrefs.SetInt("ProfessionalClick", 2);

                updateExtra();
                commonlabelterrotriesvalues();
            }

            else{
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            // Final tier of slot 21: it completes the slot and unlocks slot 22.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {
                commonCashMission();
                scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else{
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Level 3 is the last level stored for slot 21.
                PlayerPrefs.SetString("reputationLevel21", "3");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                if(PlayerPrefs.GetInt("R22.earth.lvl_3")==0){
		                Analytics.CustomEvent("R22.earth.lvl_3");
		                PlayerPrefs.SetInt("R22.earth.lvl_3",1);
            	}

                // The "-" price is only displayed. Counter value 3 stops this handler from parsing
                // it again.
                PlayerPrefs.SetString("reputationPrice21", "-");
                reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                // With "Completed" stored, every bongBarValue0 case below shows plain "Completed".
                PlayerPrefs.SetString("reputationBenifit21", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The highlight moves to slot 22's box once slot 21 is finished.
                reputationTransperntBox[22].gameObject.SetActive(true);

                // The highest fixed tatalreput value reached in these handlers, 5e21.
                PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                // Counter value 3 matches none of the branches, so later clicks on slot 21 do
                // nothing.
                PlayerPrefs.SetInt("ProfessionalClick", 3);
                // Marks slot 22 as unlocked in storage.
                PlayerPrefs.SetInt("reputationlock22", 1);

                updateExtra();
                commonlabelterrotriesvalues();

                //Start Lock
                PlayerPrefs.SetString("reputationLevel22", "0");
                // Slot 22 starts at level 0.
                reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                // Re-saves slot 22's stored price with its numeric value unchanged. Parse throws a
                // FormatException if the stored string is not a decimal integer.
                BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                PlayerPrefs.SetString("reputationPrice22", nextPrice.ToString());
                reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                // Slot 22's starting benefit, with the label suffix chosen by bongBarValue0 as for
                // the other slots.
                PlayerPrefs.SetString("reputationBenifit22", "10ac");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                }
                // Opens slot 22 on screen by hiding its lock overlay and showing its benefit
                // label.
                reputationLock[22].gameObject.SetActive(false);
                reputationBenifit[22].gameObject.SetActive(true);
                //end Lock
       }
       else{
           // A failed final purchase only opens the store popup, and slot 21 remains at level 2.
           storePopUp.SetActive(true);
       }
      }
     }
    }
}
