/*
 * Runs the paid upgrades of two reputation slots, index 10 and index 11, through three levels
 * each. All state lives in PlayerPrefs, mostly as strings: cash in "gamescore", and each slot's
 * price, level, benefit label, stage counter and unlock flag, while the matching UI arrays
 * (reputationLevel, reputationPrice, reputationBenifit, reputationTransperntBox, reputationLock)
 * are refreshed from those keys after each write. A purchase takes the price from cash, advances
 * the stage counter, rescales or retires the price and sets tatalreput to a fixed amount. The
 * third purchase of slot 10 sets "reputationlock11", which StreetCornerSalesmanClick needs before
 * it does anything, and the third purchase of slot 11 unlocks slot 12 in the same way.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;


public partial class GameManager : MonoBehaviour {

    #region Schwag Dealers
    /// <summary>
    /// Handles a click on slot 10. The stage counter "SchwagDealerClick" picks the branch: 0 buys
    /// level 1, 1 buys level 2, 2 buys level 3 and opens slot 11. Once the counter is 3, or any
    /// value other than 0, 1 or 2, a click changes nothing.
    /// </summary>
    public void SchwagDealerClick()
    {
        // Slot 10 only responds after "reputationlock10" has been set to 1. Any other value,
        // including a key that was never written, makes the whole click a no-op.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // The stage counter is read again in each else-if test instead of once. This is
            // harmless because nothing writes it between the tests.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Cash and price are both stored as decimal strings and compared as BigInteger, so
                // amounts beyond the range of long still compare exactly. Cash equal to the price
                // is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // commonCashMission runs only after affordability is confirmed and before any
                    // cash is taken. A refused click never reaches it.
                    commonCashMission();
                    // scoreAfterPurchase keeps the new cash total after the method returns.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    // The new total is written back through string concatenation, which gives
                    // BigInteger's plain decimal form. Every later Parse of "gamescore" therefore
                    // reads a clean digit string. The total can't go negative because of the check
                    // above.
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    // The label formatter is chosen by digit count. Example: 999999 has 6
                    // characters and goes through CalculationBelow, while 1000000 has 7 and goes
                    // through Calculations. The result is prefixed with "$ ".
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as the string "1" and the label is read back from
                    // PlayerPrefs rather than set directly, so the screen always shows what was
                    // persisted.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // Each analytics event is sent at most once per device. The event name doubles
                    // as a PlayerPrefs flag that is set right after sending, so buying the same
                    // level again after a reset of the stage counter would not resend it.
                    if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_1");
                        PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }

                    // Level 1 doubles the stored price. Example: a price of 5000000000 becomes
                    // 10000000000, and that new value is what the level 2 branch charges and
                    // compares against.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", newPrice + "");
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The benefit label always shows the tatalreput amount that the next purchase
                    // of this slot will store. Here it is "20B", and the level 2 branch writes
                    // 20000000000.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // bongBarValue0 values 4, 3, 2 and 1 append " + 20 % ", " + 15 % ", " + 10 % "
                    // and " + 5 % " to the benefit label. Any other value, including 0, shows the
                    // bare label. Example: with bongBarValue0 equal to 3 the label reads "20B + 15
                    // % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        // The string was set to "20B" just above and cannot contain "Completed",
                        // so in this branch the percentage suffix is always appended whenever
                        // bongBarValue0 is between 1 and 4.
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // This fallback covers every bongBarValue0 outside 1 to 4 and shows the
                        // stored benefit string unchanged.
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }

                    // Turns off all 29 boxes, indices 0 through 28, so exactly one is left visible
                    // afterwards. The reputationTransperntBox array must hold at least 29 entries,
                    // or this loop throws before cash and stage are saved by the later lines.
                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    // While slot 10 still has levels left to buy, its own box stays the
                    // highlighted one.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // tatalreput is not accumulated. It is overwritten with a fixed amount for the
                    // level just bought: 10000000000 after level 1 of slot 10. The field is then
                    // reloaded from PlayerPrefs so the in-memory copy and the stored copy match.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Advancing the stage counter is what makes the next click take the level 2
                    // branch. It happens only after the price has been rescaled, so the next
                    // branch already sees the doubled price.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);

                    // updateExtra and commonlabelterrotriesvalues run after cash, price,
                    // tatalreput and the stage counter have all been stored. Anything they read
                    // from PlayerPrefs therefore sees the post-purchase values.
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short, only the store popup is shown. Cash, price, stage,
                    // analytics flags and labels are left untouched, so the same click can simply
                    // be retried later.
                    storePopUp.SetActive(true);
                }
            }
            else if(PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Level 2 repeats the level 1 purchase steps against the doubled price. It differs
                // only in the level number, the price formula, the labels and the tatalreput
                // amount.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10, which raises it by 2.5
                    // times using only integer arithmetic. Multiplying first keeps the rounding
                    // loss below 1. Example: 10000000000 becomes 25000000000, and 999 becomes
                    // 24975 / 10 = 2497 because BigInteger.Divide truncates.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", newPrice + "");
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // "50B" announces the amount the level 3 purchase will set tatalreput to,
                    // which is 50000000000 below.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                            
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                         
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                            
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }


                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // After level 2 the fixed tatalreput amount is 20000000000, matching the "20B"
                    // label that was shown before this purchase.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Stage 2 routes the next click to the final branch, which retires the price
                    // and opens slot 11.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                   
                }
            }
            else if(PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // The final level still charges the price left by the 2.5x step. After this
                // purchase the slot's price is replaced with a placeholder instead of being
                // rescaled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }
                    // The price becomes the literal "-", shown as-is without the numeric
                    // formatter. No branch parses it again, because the stage counter is set to 3
                    // further down and a click at stage 3 does nothing.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    // After this line the Contains("Completed") tests below are always true. Every
                    // bongBarValue0 from 1 to 4 therefore shows plain "Completed", and the
                    // fallback branch shows the same stored word.
                    PlayerPrefs.SetString("reputationBenifit10","Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                 
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                            
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }


                    // The 29 boxes are reset as in the other levels. This time the highlighted box
                    // moves on to index 11, the slot this purchase unlocks.
                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // After the last level tatalreput is fixed at 50000000000, which is what the
                    // "50B" label showed beforehand.
                    PlayerPrefs.SetString("tatalreput", "50000000000");
					tatalreput =PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);

                    // This flag is the gate that StreetCornerSalesmanClick checks first. It is
                    // written before the slot 11 labels are set up, and it is never cleared in
                    // this code.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 11 starts at level "0". Its first purchase in StreetCornerSalesmanClick
                    // will write "1".
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The stored slot 11 price is parsed and written back without changing its
                    // value. This only rewrites it in BigInteger's canonical decimal form, so
                    // "reputationPrice11" must already hold a number when slot 10 completes.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", nextPrice + "");
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // Slot 11 shows "100B" before its first purchase. That is the tatalreput
                    // amount its level 1 branch stores.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // "100B" was just written and cannot contain "Completed", so for
                        // bongBarValue0 between 1 and 4 the matching percentage suffix is always
                        // added.
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    // Hiding the lock overlay and showing the benefit label happen only here,
                    // after all of slot 11's stored values and labels have been written.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                   
                }
            }
            
        }
    }
    #endregion

    #region streetcornerSalesMan
    /// <summary>
    /// Handles a click on slot 11 with the same three-stage pattern as slot 10. The stage is
    /// tracked in "StreetCornerSalesmanClick", the price in "reputationPrice11", and the last level
    /// unlocks slot 12.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // This gate opens only after the third purchase of slot 10 has set "reputationlock11" to
        // 1. Before that, clicks on slot 11 do nothing and don't even show the store popup.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // Stage 0 buys level 1. Stages 1 and 2 follow in the else-if chain below, and stage 3
            // or any other value falls through with no effect.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    // The cost comes from "reputationPrice11", which was last rewritten when slot
                    // 10 completed. The affordability check above guarantees a non-negative
                    // result.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The slot 11 analytics keys use the "R12" prefix. As for slot 10, each event
                    // fires once and its name is also its once-only flag.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }
                    // Level 1 of slot 11 doubles the price, exactly as slot 10 does. Example:
                    // 50000000000 becomes 100000000000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", newPrice + "");
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // "200B" is the tatalreput amount the level 2 purchase of this slot will
                    // store.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");

                    // The same four bongBarValue0 tiers apply: 4, 3, 2 and 1 add 20, 15, 10 and 5
                    // percent to the label text. Example: with bongBarValue0 equal to 4 the label
                    // reads "200B + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                            
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                            
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    // Resets all 29 highlight boxes so that only slot 11's box, turned on next,
                    // stays visible.
                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // Level 1 of slot 11 fixes tatalreput at 100000000000, the amount the "100B"
                    // label promised. It replaces, rather than adds to, the 50000000000 left by
                    // slot 10.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                  
                }
            }
            else if(PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Level 2 charges the doubled price from the stage 0 branch and uses the same
                // affordability rule and popup fallback.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }
                    // Same 2.5x integer step as slot 10 level 2. Example: 100000000000 times 25 is
                    // 2500000000000, and dividing by 10 gives 250000000000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", newPrice + "");
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // "500B" announces the tatalreput amount of the final slot 11 purchase.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                     
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                      
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                      
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // tatalreput becomes 200000000000 here. The following stage value of 2 routes
                    // the next click to the completion branch.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                   
                }
            }
            else if(PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // The final slot 11 purchase charges the 2.5x price, retires the price as "-", and
                // unlocks and initialises slot 12.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase + "");

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }

                    // The placeholder "-" is never parsed afterwards, because the stage counter is
                    // moved to 3 and no branch handles stage 3.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    // With "Completed" stored, every bongBarValue0 case below shows plain
                    // "Completed" and no percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                         
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                      
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    for (int cnt = 0; cnt < 29; cnt++)
                    {
                        reputationTransperntBox[cnt].gameObject.SetActive(false);
                    }
                    // The highlight moves on to box 12, the slot being unlocked. The earlier loop
                    // has already switched off box 11 along with every other box.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // After the last slot 11 level tatalreput is fixed at 500000000000, matching
                    // the "500B" label.
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    // This sets the unlock flag for slot 12, in the same way slot 10's completion
                    // set "reputationlock11".
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 12 starts at level "0", and its price label is built from whatever
                    // "reputationPrice12" already holds.
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // As with slot 11 above, the slot 12 price is parsed and stored again
                    // unchanged, normalising its text form. The key must already contain a number
                    // at this point.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", nextPrice + "");
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // Slot 12's first benefit label is "1T". Unlike the slot 11 labels, nothing in
                    // this code maps it to a tatalreput amount.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // "1T" cannot contain "Completed", so the percentage suffix is always
                        // added when bongBarValue0 is between 1 and 4.
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                           
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                          
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                         
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    }
                    // Only the completion of slot 11 calls commonReputation, after slot 12's
                    // labels are set and before its lock is hidden. Slot 10's completion has no
                    // matching call.
                    commonReputation();
                    // Slot 12's lock overlay is hidden and its benefit label shown last, once all
                    // of its stored values are in place.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                }
                else
                {
                    // An unaffordable final purchase leaves slot 11 at stage 2 and slot 12 locked.
                    // The only visible effect is the store popup.
                    storePopUp.SetActive(true);
                   
                }
            }
        }
    }
    #endregion
}
