/*
 * Runs the paid upgrades for two consecutive reputation rows, 12 and 13 in the UI arrays, each
 * bought over three levels counted by a per-row click counter in PlayerPrefs. Each successful
 * click follows the same path: parse the stored score and price as BigInteger strings, deduct,
 * save and redisplay the score, record the level and a one-time analytics event, reprice, rebuild
 * the benefit label from bongBarValue0, move the highlight box, store a fixed tatalreput string,
 * then call updateExtra and commonlabelterrotriesvalues. Buying a row's third level unlocks and
 * initialises the next row. When the score is short of the price, only storePopUp opens.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{



/// <summary>
/// Click handler for row 12. The click counter "EliteSalesmanClick" picks one of three purchase
/// steps (0, 1, 2). Once it reaches 3, no branch matches, so further clicks do nothing.
/// </summary>
public void EliteSalesmanClick()
    { 
 // The row must first be unlocked by the previous row's final purchase, which writes
 // reputationlock12 = 1. With any other value the click is ignored without any feedback.
 if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            // Counter 0 means no level bought yet. This step buys level 1.
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                // Both keys must hold decimal integer strings, because BigInteger.Parse throws on
                // anything else, including the empty string GetString returns for a missing key.
                // The comparison is inclusive, so a score exactly equal to the price is enough and
                // leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // Called only on a successful purchase, and before the score is reduced.
                    commonCashMission();
                    // The score can't go negative here, because the guard above ensured score >=
                    // price. For example, 5000 - 1000 leaves 4000 in scoreAfterPurchase, which is
                    // then written back as a string.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    // The formatter is chosen by the digit count of the saved string. "999999" (6
                    // characters) goes to CalculationBelow, while "1000000" (7) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Levels are stored as strings and shown as-is in the level label for row 12.
                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");


                    // Each level's analytics event is sent at most once, while its PlayerPrefs
                    // flag stays set. Repeated purchase paths won't resend it.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_1");
                        PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
                    }


                    // Level 1 to 2 doubles the price. For example, 1000 becomes 2000, is saved as
                    // a string, and is shown through Calculations.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The benefit string is saved before the label is built, so the branches below
                    // read the new value rather than the old one.
                    PlayerPrefs.SetString("reputationBenifit12", "2T");
                    // bongBarValue0 picks the percentage suffix: 4 gives 20, 3 gives 15, 2 gives
                    // 10, 1 gives 5. With value 3 and benefit "2T", the label reads "2T + 15 % ".
                    // The "Completed" test is false at this level because the string was just set
                    // to "2T".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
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
                        // Any bongBarValue0 other than 1 to 4, including a missing key that reads
                        // as 0, shows the bare benefit string with no suffix.
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    }
                    // Hides all 29 highlight boxes so that exactly one is visible afterwards. The
                    // array must hold at least 29 entries, or this throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 12 while it still has levels to buy.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // Stores a fixed string for this level and mirrors it into the tatalreput
                    // field. The same value therefore lives both in PlayerPrefs and in memory.
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced only after all price and label updates, so the next
                    // click runs the level-2 branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    // Both refresh calls run after the new tatalreput and counter values are
                    // stored.
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Insufficient funds. Score, price, level and counter are all left unchanged,
                    // and only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                // The same inclusive affordability check runs, now against the doubled price saved
                // by the previous step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // The deduction and score display below are identical to the level-1 step.
                    // Only the level, price rule and benefit string differ.
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Records level 2. The analytics key below also moves to its lvl_2 variant.
                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");



                    if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_2");
                        PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
                    }




                    // Level 2 to 3 multiplies the price by 2.5 in integer arithmetic: times 25,
                    // then divide by 10. BigInteger.Divide truncates, so 2000 gives 50000 / 10 =
                    // 5000, and 1001 gives 25025 / 10 = 2502.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The new benefit string "5T" is saved first, so the bonus branches below
                    // build the label from it.
                    PlayerPrefs.SetString("reputationBenifit12", "5T");
                    // The suffix ladder is the same as at level 1. For example, bongBarValue0 = 1
                    // with "5T" yields "5T + 5 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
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
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight remains on row 12 because one level is still left.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // tatalreput is overwritten with this level's fixed string, replacing the
                    // level-1 value rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing to 2 routes the next click to the final-level branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();



                }
                else
                {
                    // Insufficient funds for level 2. Nothing is saved.
                    storePopUp.SetActive(true);
                }


            }else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                // The price compared here is the ×2.5 value saved by the previous step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Records level 3, the row's final level.
                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");



                    if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_3");
                        PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
                    }



                    // The price becomes "-". No branch parses this key again, because the counter
                    // becomes 3 below and no branch handles 3. Any new branch that parses it would
                    // throw.
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    // Marking the benefit "Completed" makes every bongBarValue0 case below show
                    // exactly "Completed". The Contains test is true in branches 1 to 4, and the
                    // fallback prints the same string.
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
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
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to row 13, the next purchasable row.
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    // Counter 3 makes later clicks on this row no-ops.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);
                    // Sets the flag FriendlyStrangerClick checks before allowing any purchase of
                    // row 13.
                    PlayerPrefs.SetInt("reputationlock13", 1);

                    // The last fixed tatalreput value for this row is stored before the refresh
                    // calls, as in the earlier levels.
                    PlayerPrefs.SetString("tatalreput", "5000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    updateExtra();
                    commonlabelterrotriesvalues();



                    // Row 13 is initialised after the refresh calls. Its level is set to "0" and
                    // shown.
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    // Reads the already stored row-13 price and writes it back in BigInteger's
                    // canonical decimal form. The key must already hold an integer string, or
                    // Parse throws.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", nextPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // Sets row 13's starting benefit to "10T" before its label is built.
                    PlayerPrefs.SetString("reputationBenifit13", "10T");
                    // The suffix is chosen from bongBarValue0 as for row 12. With 2 and "10T", the
                    // label becomes "10T + 10 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }
                    // Hides row 13's lock overlay and shows its benefit label, so the row appears
                    // purchasable.
                    reputationLock[13].gameObject.SetActive(false);
                    reputationBenifit[13].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient funds for the final level. Row 13 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }





    /// <summary>
    /// Click handler for row 13. It mirrors EliteSalesmanClick with its own counter
    /// "FriendlyStrangerClick", the suffix-13 keys and larger fixed strings. Its last level unlocks
    /// row 14.
    /// </summary>
    public void FriendlyStrangerClick()
    {


        // The gate is set only by EliteSalesmanClick's final purchase. Until then, this click does
        // nothing.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            // Counter 0 buys level 1 of row 13.
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
            {
                // The price is the value EliteSalesmanClick re-saved while unlocking this row. The
                // check is inclusive, so an exact match is enough.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // As in row 12, this runs only after a successful price check and before the
                    // deduction.
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    // Formatter choice uses the same 6-character threshold. "1234567" goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 1 of row 13 is stored and shown in reputationLevel[13].
                    PlayerPrefs.SetString("reputationLevel13", "1");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    // This row's analytics events use the R14 prefix while the arrays use index
                    // 13. A flag per level limits each event to one send.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_1");
                        PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
                    }

                    // Doubling for the first price step. For example, 10000 becomes 20000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // The row's "10T" benefit is replaced by "20T" before the label is rebuilt.
                    PlayerPrefs.SetString("reputationBenifit13", "20T");
                    // The ladder maps bongBarValue0 4, 3, 2, 1 to 20, 15, 10 and 5 percent. For
                    // example, 4 with "20T" gives "20T + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }
                    // Clears all 29 highlight boxes, then keeps row 13's box on while levels
                    // remain.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    // Overwrites tatalreput with row 13's level-1 string and copies it to the
                    // field used in memory.
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 1 routes the next click to level 2.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Insufficient funds. Only the popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");



                    if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_2");
                        PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
                    }


                    // Applies the same truncating ×2.5 rule: 20000 × 25 = 500000, divided by 10
                    // gives 50000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // The benefit becomes "50T" and is read back by every suffix branch below.
                    PlayerPrefs.SetString("reputationBenifit13", "50T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 13 until its final level is bought.
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 selects the final branch on the next click.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();



                }
                else
                {
                    // Insufficient funds for level 2. Nothing changes.
                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_3");
                        PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
                    }


                    // The price is frozen as "-". Counter 3, set below, keeps every branch from
                    // parsing it again.
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
                    // "Completed" makes every bongBarValue0 case show just "Completed", the same
                    // as in row 12's final step.
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight jumps to row 14.
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // This is the highest fixed tatalreput string set in this handler.
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
                    // Sets the unlock flag that row 14's click handler is expected to check, in
                    // the same way reputationlock13 gates this method.
                    PlayerPrefs.SetInt("reputationlock14", 1);

                    updateExtra();
                    commonlabelterrotriesvalues();


                    // Row 14 starts at level "0". As in row 12's final step, this setup runs after
                    // the refresh calls.
                    PlayerPrefs.SetString("reputationLevel14", "0");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    // Round-trips row 14's stored price through BigInteger. The key must already
                    // hold an integer string, or Parse throws.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("reputationPrice14", nextPrice.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // Row 14's opening benefit is "100T". It gets the bonus suffix like the other
                    // rows, for example "100T + 5 % " when bongBarValue0 is 1.
                    PlayerPrefs.SetString("reputationBenifit14", "100T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }
                    // Removes row 14's lock overlay and shows its benefit label.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationBenifit[14].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient funds for the final level. Row 14 stays locked and row 13
                    // remains at level 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }



}
