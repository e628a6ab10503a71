/*
 * Two button handlers sell successive levels of two reputation upgrades, which sit at index 16 and
 * index 17 of the UI arrays, and they keep all progress in PlayerPrefs. Each handler reads a stage
 * counter for its upgrade. When the gamescore, stored as a string, covers the stored price, the
 * handler subtracts the price, raises the level label and reprices: ×2 after level 1, ×2.5 after
 * level 2, and "-" after level 3. It then rewrites the benefit text with a percentage suffix
 * chosen by bongBarValue0, moves the highlight box and sets tatalreput to a fixed string for that
 * level. Finishing index 16 sets reputationlock17, which EnterprenurClick requires; finishing
 * index 17 sets reputationlock18 and prepares index 18. When the score is short, only the store
 * pop-up is shown.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{    
    /// <summary>
    /// Button handler for upgrade index 16. Its stage lives only in the PlayerPrefs int
    /// HustlerClick, where stages 0, 1 and 2 buy levels 1, 2 and 3. The last purchase sets the
    /// stage to 3, and no branch handles 3, so clicks after completion do nothing. All money values
    /// are decimal strings parsed as BigInteger, so they are not limited to the range of long.
    /// </summary>
    public void HustlerClick()
    {
        // GetInt returns 0 for a missing key, so until reputationlock16 holds 1 the whole click is
        // ignored and no feedback is shown.
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            // Stage 0 buys level 1. The counter only moves forward, and only when a purchase
            // succeeds.
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // The test uses >=, so a score exactly equal to the price buys the level and
                // leaves 0. For example, score 5000 against price 2000 passes, while score 1999
                // falls to the else-if and opens the store pop-up.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // commonCashMission runs before the deduction, so while it runs gamescore
                    // still holds the score from before the purchase.
                    commonCashMission();

                    // The result cannot be negative because the check above guaranteed score >=
                    // price. It is also kept in the scoreAfterPurchase field, not only in
                    // PlayerPrefs.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    // The label formatter is chosen by the length of the stored string. Up to six
                    // characters (at most 999999) go through CalculationBelow, and seven or more
                    // (1000000 and up) go through Calculations. The score is non-negative here, so
                    // the length equals the digit count.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and the label is filled from the stored
                    // value, so PlayerPrefs and the UI agree after each purchase.
                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    // Each level's analytics event is sent at most once per device. Right after
                    // sending, a PlayerPrefs flag is set under the same key as the event name, and
                    // later purchases of that level skip the event.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    }
                    // After level 1 the next price doubles, so a stored price of 1000 becomes
                    // 2000. The multiplication is on BigInteger, so it cannot overflow.
                    BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
                    PlayerPrefs.SetString("reputationPrice16", myPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // The benefit string is overwritten with a fixed value for this level; nothing
                    // computes it. It does not contain Completed, so the Contains tests below take
                    // the suffix branches.
                    PlayerPrefs.SetString("reputationBenifit16", "20aa");
                    // bongBarValue0 picks the suffix shown after the benefit. A value of 4 adds "
                    // + 20 % ", 3 adds 15, 2 adds 10 and 1 adds 5. Any other value, including 0 or
                    // a missing key, shows the bare benefit. Only the label text gets the suffix;
                    // the stored benefit stays without it.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    // The loop hides transparent boxes 0 through 28, so reputationTransperntBox
                    // needs at least 29 entries or an IndexOutOfRangeException is thrown.
                    // Afterwards only box 16 is shown again, which marks this upgrade as the
                    // current one.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);


                    // tatalreput is replaced with a fixed string for this level rather than added
                    // to. The field is then reloaded from PlayerPrefs, so both hold the same text.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The stage counter and tatalreput are stored before updateExtra and
                    // commonlabelterrotriesvalues run, so any PlayerPrefs reads inside those calls
                    // see the new values.
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // This else-if is the exact complement of the affordability test, so at this
                    // stage a click either buys or opens storePopUp. In the shortfall case no
                    // PlayerPrefs value changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                // Stage 1 repeats the purchase steps against the doubled price set at stage 0,
                // this time buying level 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    }

                    // Level 2 raises the price by 2.5 by multiplying by 25 and then
                    // integer-dividing by 10, which truncates toward zero. For example, 2000
                    // becomes 50000 / 10 = 5000, while an odd base such as 1001 gives 25025 / 10 =
                    // 2502 and drops the half.
                    BigInteger myFirstPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
                    BigInteger mySecondPrice = BigInteger.Divide(myFirstPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", mySecondPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Level 2 uses a different fixed benefit string, and the same bongBarValue0
                    // suffix rules follow.
                    PlayerPrefs.SetString("reputationBenifit16", "50aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    // Box 16 stays highlighted because this upgrade still has one level left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);


                    // tatalreput again gets a fixed string, this one for level 2.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    PlayerPrefs.SetInt("HustlerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                // Stage 2 buys the final level. Besides completing index 16, this branch unlocks
                // and sets up index 17.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    }

                    // The price becomes the literal "-" and is shown without Calculations, because
                    // it no longer parses as a number. Stage 3 has no branch, so this method does
                    // not parse the price again.
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");

                    // The benefit is now stored as Completed, so every Contains test in the chain
                    // below is true and the label reads just Completed. The final else also shows
                    // the stored value, which is Completed too, so bongBarValue0 makes no
                    // difference here.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 17, the upgrade being unlocked, instead of
                    // staying on 16.
                    reputationTransperntBox[17].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Stage 3 ends the work of HustlerClick, and reputationlock17 = 1 is the gate
                    // EnterprenurClick checks first. Both values are stored before updateExtra and
                    // commonlabelterrotriesvalues run.
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Index 17 starts at level 0, and its labels are filled here so they are
                    // correct as soon as it unlocks.
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // The price of index 17 is not changed. It is parsed and written back, which
                    // stores it in BigInteger's canonical text form, and Parse throws if the
                    // stored text is not a number. This key must therefore already hold a numeric
                    // price before this point.
                    BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", myPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Index 17 gets its first benefit string, with the same bongBarValue0 suffix
                    // rules as index 16.
                    PlayerPrefs.SetString("reputationBenifit17", "100aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }

                    // Last, the lock overlay of index 17 is hidden and its benefit label is shown,
                    // which makes the next upgrade visible as available.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationBenifit[17].gameObject.SetActive(true);
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // The shortfall test still compares against reputationPrice16, the price of
                    // this final level.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Button handler for upgrade index 17. It runs the same stage machine as HustlerClick, but
    /// stores its stage under EnterprenurClick and is gated by reputationlock17, which HustlerClick
    /// sets when index 16 is completed. Its final stage also unlocks index 18 and calls
    /// commonReputation.
    /// </summary>
    public void EnterprenurClick()
    {
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // Stage 0 buys level 1 of index 17. A missing EnterprenurClick key reads as 0, so the
            // first click lands here.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Prices here come from reputationPrice17, the value HustlerClick rewrote when it
                // completed index 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // As in HustlerClick, commonCashMission is called before the score is reduced.
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    // The same six-character threshold picks CalculationBelow or Calculations for
                    // the score label.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // The level-1 analytics event for this upgrade is guarded by its own once-only
                    // PlayerPrefs flag.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }
                    // The price doubles after level 1 here as well, so 4000 would become 8000.
                    BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
                    PlayerPrefs.SetString("reputationPrice17", myPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Fixed level-1 benefit string for index 17.
                    PlayerPrefs.SetString("reputationBenifit17", "200aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }


                    // The same highlight reset runs as in HustlerClick, this time leaving box 17
                    // visible.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);


                    // Fixed tatalreput string for this level, replacing the previous value.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The stage moves to 1, so the next affordable click takes the level-2 branch.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // A shortfall only opens the store pop-up and leaves all stored values as they
                    // were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }
                    // The same ×2.5 step with truncation applies, so 8000 becomes 20000 and 8001
                    // becomes 200025 / 10 = 20002.
                    BigInteger myFirstPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
                    BigInteger mySecondPrice = BigInteger.Divide(myFirstPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", mySecondPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Fixed level-2 benefit string for index 17.
                    PlayerPrefs.SetString("reputationBenifit17", "500aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 17 stays highlighted because one level is still left.
                    reputationTransperntBox[17].gameObject.SetActive(true);


                    // Fixed tatalreput string for level 2 of this upgrade.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // Stage 2 buys the final level of index 17 and then unlocks and sets up index 18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }
                    // The price becomes "-" as with index 16 and is not passed through
                    // Calculations.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");

                    // Because Completed is stored, every branch of the following chain shows
                    // Completed.
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 18, the upgrade being unlocked.
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // Here the stage and reputationlock18 are stored before tatalreput, the
                    // reverse of HustlerClick's order. All three are still stored before
                    // updateExtra and commonlabelterrotriesvalues run.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    PlayerPrefs.SetInt("reputationlock18", 1);

                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Index 18 starts at level 0, and its label is set from the stored value.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // The same parse-and-store round trip as for index 17 runs here: the price
                    // keeps its value in canonical form, and the key must already hold a number.
                    BigInteger myPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", myPrice.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // Index 18 gets its first fixed benefit string, with the usual bongBarValue0
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit18", "1ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // This is the only call to commonReputation in these handlers. It runs after
                    // index 18's labels are set and before its lock overlay is hidden.
                    commonReputation();
                    // The lock overlay of index 18 is hidden and its benefit label shown, making
                    // that upgrade available in the UI.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // The shortfall test compares against reputationPrice17, the price of this
                    // last level.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
