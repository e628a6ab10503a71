/*
 * Handles purchases of two consecutive reputation upgrades, slots 14 and 15, each bought up to
 * three times with in-game cash held as a decimal string in PlayerPrefs. Each click checks that
 * the slot is unlocked and reads the slot's purchase counter. If the stored score covers the
 * stored price, it deducts the price, raises the level, scales the next price, rewrites the
 * benefit label and moves the highlight box. State lives in PlayerPrefs keys, in the shared
 * scoreAfterPurchase and tatalreput fields, and in UI label arrays indexed by slot. The third
 * purchase of slot 14 sets reputationlock15, the gate EliteGrowerClick tests, and the third
 * purchase of slot 15 opens slot 16 the same way, so the methods only work in that order.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of reputation slot 14. The persisted counter SmallTimeGrowerClick (0, 1
    /// or 2) selects which level is bought; at 3 or any other value no branch matches and the click
    /// does nothing. A successful purchase writes its changes to PlayerPrefs before refreshing
    /// dependent UI, and a shortfall only opens storePopUp.
    /// </summary>
    public  void SmallTimeGrowerClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so this slot ignores clicks until 1 has
        // been stored under reputationlock14.
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            // First purchase: level 0 to 1.
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond the range of long still compare exactly; a score equal to the
                // price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {

                    // commonCashMission runs before the score is reduced, so it sees the
                    // pre-purchase balance still stored in PlayerPrefs.
                    commonCashMission();

                    // The difference goes into the shared scoreAfterPurchase field and is written
                    // back as a string; for example, score 5000 and price 1000 leave "4000".
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    // The formatter is chosen by the stored string's length: up to six characters
                    // (at most 999999 for a non-negative score) goes through CalculationBelow, and
                    // anything longer goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    // The level is kept as a string, and the label simply echoes the stored value.
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // The flag is persisted right after sending, so this analytics event goes out
                    // at most once while the R15.earth.lvl_1 key stays set.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_1");
                        PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
                    }
                    // The price for level 2 is twice the price just paid, so 1000 becomes 2000. It
                    // is read again from PlayerPrefs, which still holds the price that was paid at
                    // this point.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    BigInteger newPrice = basePrice * 2;
                    PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    // The benefit text is stored first and then read back when building the label,
                    // so the label shows the saved value.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");
                    // The tier stored under bongBarValue0 appends a percentage: 4 gives " + 20 %
                    // ", 3 gives " + 15 % ", 2 gives " + 10 % " and 1 gives " + 5 % ". Any other
                    // value, including a missing key (read as 0), shows the bare benefit. For
                    // example, "200T" with tier 3 displays "200T + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The Completed test only takes effect once the stored benefit is
                        // "Completed"; "200T" does not contain that word, so here the suffix
                        // branch runs.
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
                        // No tier matched, so the stored text is shown without a suffix.
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");

                    }

                    // Hides the highlight boxes for indices 0 through 28, so
                    // reputationTransperntBox must hold at least 29 entries; exactly one box is
                    // then shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 14 while it still has levels left to buy.
                    reputationTransperntBox[14].gameObject.SetActive(true);


                    // tatalreput is overwritten with a fixed value for this level rather than
                    // incremented, and the field is refreshed from PlayerPrefs so both hold the
                    // same string.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The counter advances only after price, level and benefit are saved, so the
                    // next click reads the new price; updateExtra and commonlabelterrotriesvalues
                    // then run against the updated keys.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {

                    // With too little cash nothing is deducted or advanced and only the store
                    // popup opens, so a later click retries the same level.
                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // Second purchase: level 1 to 2. It follows the same flow as the first, with a
                // different price step and benefit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {

                    commonCashMission();

                    // Pays the doubled price that the first purchase stored.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    // Level becomes 2, and the label reads it back from PlayerPrefs.
                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_2");
                        PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
                    }

                    // The next price is 2.5 times the price just paid, computed as multiply by 25
                    // then divide by 10 so it stays in integers. BigInteger.Divide truncates, so
                    // 2000 gives 5000 while 2001 gives 50025 / 10 = 5002.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    // With tier 4 this label reads "500T + 20 % ".
                    PlayerPrefs.SetString("reputationBenifit14", "500T");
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

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[14].gameObject.SetActive(true);


                    // Fixed value for level 2, twice the level 1 value.
                    PlayerPrefs.SetString("tatalreput", "200000000000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter 2 routes the next click to the final purchase branch.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {

                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // Third and final purchase: level 2 to 3, which also opens slot 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {

                    commonCashMission();

                    // The price read here must still be numeric; it is replaced by "-" only after
                    // this deduction.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text ="$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    // Level 3 is the highest, since no branch handles a counter above 2.
                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_3");
                        PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
                    }
                    // After the last level the price becomes "-" and is shown as is instead of
                    // passing through Calculations. It is not parsed again, because the counter
                    // moves past 2.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");

                    // Once the benefit is "Completed", every tier branch hits its Contains test
                    // and shows plain "Completed", so no percentage is appended at this level.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");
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

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 15, the slot this purchase opens.
                    reputationTransperntBox[15].gameObject.SetActive(true);


                    // Fixed value for the finished slot.
                    PlayerPrefs.SetString("tatalreput", "500000000000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter 3 matches no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // Opens the gate that EliteGrowerClick checks before anything else.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    // updateExtra and commonlabelterrotriesvalues run after both the counter and
                    // the new lock flag are saved.
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 15 starts at level 0, both in storage and on its label.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // The existing slot 15 price is parsed and written back with the same value,
                    // so it must already hold a decimal integer string here; only its label is
                    // refreshed.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("reputationPrice15", nextPrice.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Starting benefit for slot 15 at level 0, shown with the same tier suffix
                    // rule; tier 1 gives "1aa + 5 % ".
                    PlayerPrefs.SetString("reputationBenifit15", "1aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";

                        }
                    }

                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    }

                    // commonReputation runs after slot 15's level, price and benefit are stored.
                    // Then the lock overlay is hidden and the benefit label shown.
                    commonReputation();
                    reputationLock[15].gameObject.SetActive(false);
                    reputationBenifit[15].gameObject.SetActive(true);
                }
                else
                {

                    storePopUp.SetActive(true);
                }


            }

        }
    }

    /// <summary>
    /// Buys the next level of reputation slot 15. It mirrors SmallTimeGrowerClick with its own
    /// counter EliteGrowerClick and the slot 15 keys and labels. It can only act after the final
    /// SmallTimeGrowerClick purchase has set reputationlock15, and its own third purchase opens
    /// slot 16.
    /// </summary>
    public  void EliteGrowerClick()
    {
        // This gate is set by the final SmallTimeGrowerClick purchase; until then the click is
        // ignored.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // First purchase of slot 15, paying the price that was in place when the slot was
                // opened.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    // As for slot 14, the cash mission hook sees the balance before the deduction.
                    commonCashMission();

                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // Slot 15 uses the R16 analytics keys, and each level's event is sent at most
                    // once while its flag is set.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);
                    }
                    // The price doubles again: if slot 15 opened at 3000, the next price is 6000.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    BigInteger newPrice = basePrice * 2;
                    PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Benefit for level 1; with tier 2 it displays "2aa + 10 % ".
                    PlayerPrefs.SetString("reputationBenifit15", "2aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";

                        }
                    }

                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 15, which still has levels left.
                    reputationTransperntBox[15].gameObject.SetActive(true);


                    // Fixed value for slot 15 level 1.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter 1 sends the next click to the second slot 15 purchase.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {

                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Second purchase of slot 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    commonCashMission();

                    // Pays the doubled price stored by the previous purchase.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);
                    }

                    // Same 2.5 step with truncation: 6000 becomes 15000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Benefit for level 2; with no tier set it shows the bare "5aa".
                    PlayerPrefs.SetString("reputationBenifit15", "5aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";

                        }
                    }

                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // tatalreput is set and read back, then the counter advances to 2 and the
                    // dependent refreshes run on the saved keys.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {

                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Final purchase of slot 15, which also opens slot 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    commonCashMission();

                    // The last numeric price is paid here, before it is overwritten with "-"
                    // further down.
                    scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); ;

                    }
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);
                    }
                    // Once the slot is finished, its price is stored and shown as "-".
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");

                    // As for slot 14, "Completed" makes every tier show the bare word.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {

                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";

                        }
                    }

                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 16.
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    // Counter 3 ends slot 15 purchases, and reputationlock16 opens the next slot.
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();

                    // Slot 16 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // The slot 16 price is parsed and written back with the same value before
                    // being formatted, so it must already be a decimal integer string.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationPrice16", nextPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Initial slot 16 benefit; tier 4 shows "10aa + 20 % ".
                    PlayerPrefs.SetString("reputationBenifit16", "10aa");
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
                    // Hides slot 16's lock overlay and shows its benefit label, so the newly
                    // opened slot is visible.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                }
                else
                {

                    // With too little cash for the final slot 15 level, only the store popup opens
                    // and the counter stays at 2.
                    storePopUp.SetActive(true);
                }


            }

        }
    }


}
