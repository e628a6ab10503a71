/*
 * Runs the three-level purchases for reputation tiers 18 and 19, keeping all progress in
 * PlayerPrefs. Each click reads the balance and the tier price as decimal strings, compares and
 * subtracts them as BigInteger, and writes the results back. It then refreshes the balance, level,
 * price and benefit labels, the row highlight and the tatalreput field, and calls updateExtra and
 * commonlabelterrotriesvalues. A per-tier counter from 0 to 3 selects the level being bought and
 * advances on each purchase. Finishing tier 18 sets reputationlock19, which WeedConnoisseurClick
 * needs. Finishing tier 19 unlocks and seeds tier 20 in the same way.
 */
using UnityEngine;
using System;
using System.Numerics;

using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the next level (1 to 3) of reputation tier 18. Each level charges the saved price,
    /// raises the level and scales the next price. It also updates labels and the row highlight and
    /// logs a one-time event. Level 3 marks the tier "Completed" and unlocks tier 19.
    /// </summary>
    public void VeteranClick()
    {


        // Does nothing until tier 18 has been unlocked ("reputationlock18" == 1).
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {


            // Purchase state machine kept in PlayerPrefs: 0, 1 and 2 buy levels 1 to 3, and 3
            // means finished. A value of 3 or more matches no branch, so the click does nothing,
            // not even the store popup.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // Both values are read back from PlayerPrefs as decimal strings. Parse throws
                // FormatException on an empty or non-numeric string, so "gamescore" and
                // "reputationPrice18" must both hold integers. Equal cash is enough to buy.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Runs only on a successful purchase, and before the balance is reduced.
                    commonCashMission();

                    // The balance cannot go negative here, because the check above requires
                    // gamescore ≥ price.
                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    // The new balance is saved as a plain decimal string. The label code below
                    // reads it back from PlayerPrefs rather than using scoreAfterPurchase, so the
                    // label always shows the saved value.
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    // Choose the label formatter by digit count of the new balance. Example:
                    // 999999 (6 chars) goes to CalculationBelow, and 1000000 (7 chars) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // The "$ " prefix is added here, not by either formatter. Both branches
                        // add it, so the balance label keeps the same prefix across the
                        // 6-to-7-digit boundary.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // The level is stored as a string and shown on the tier's level label.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    // The label is filled from the value just saved, not from the literal, so the
                    // text on screen matches what a later load of "reputationLevel18" returns.
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");



                    // One-time analytics event. The flag is stored in PlayerPrefs, so each level's
                    // event is sent at most once unless the prefs are cleared. Event names use the
                    // tier index plus one (tier 18 → "R19").
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        // Setting the flag to 1 stops the check above from passing again for this
                        // level, even after a restart, because the flag lives in PlayerPrefs.
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }



                    // Level-1 price doubles. Example: a price of 1000 becomes 2000, which the
                    // level-2 branch then raises to 5000.
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
                    // Saved as a string because PlayerPrefs stores only int, float and string, and
                    // the price can exceed any int. The next branch parses this string back with
                    // BigInteger.Parse.
                    PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
                    // The price label always goes through Calculations, even for short prices,
                    // unlike the balance label, which switches formatter at six characters.
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));


                    // Benefit text for level 1. The percentage bonus is appended only to the
                    // label, never to the saved string.
                    PlayerPrefs.SetString("reputationBenifit18", "2ab");

                    // Adds the bonus to the benefit label: bongBarValue0 of 1–4 appends
                    // +5/+10/+15/+20 %, and any other value shows the stored text alone. The
                    // "Completed" check cannot match at this level because the string was just set
                    // to "2ab". It only applies in the level-3 branch.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }

                        else
                        {
                            // Example: with bongBarValue0 = 4 the label reads "2ab + 20 % ". The
                            // spaces around the percentage are part of the text.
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
                            // Example: bongBarValue0 = 3 gives "2ab + 15 % " on the label, while
                            // "reputationBenifit18" still holds just "2ab".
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
                        // A bongBarValue0 outside 1–4, including the default 0, adds no bonus
                        // text.
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }

                    // Clear the highlight on all 29 rows (indices 0–28) before setting one.
                    // reputationTransperntBox must therefore hold at least 29 entries, or this
                    // throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {

                        // Hiding every row first means exactly one row is lit once the next line
                        // runs, no matter which row was highlighted before this click.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Row 18 stays lit while this tier still has levels left to buy.
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed value per level, not added to. Across
                    // the two tiers the values run 1e18, 2e18, 5e18, 1e19, 2e19, 5e19. It is
                    // written to PlayerPrefs and read back so the field and the saved value match.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    // After this line the field and the saved key both hold 1e18 as a 19-digit
                    // string. Nothing here converts it to a number.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The state advances only after the balance, level, price and labels are
                    // saved, so a short-cash click leaves everything unchanged.
                    PlayerPrefs.SetInt("VeteranClick", 1);

                    // Called only after this level's keys and the tatalreput field have all been
                    // written, so anything these calls read from PlayerPrefs or that field already
                    // reflects the purchase.
                    updateExtra();
                    commonlabelterrotriesvalues();

                }
                else
                {

                    // Not enough cash: open the store and change no saved state.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {

                // Level-2 branch. It runs the same check as level 1, but against the doubled price
                // that the previous click saved.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Called before the subtraction, in the same order as the level-1 branch.
                    commonCashMission();

                    // scoreAfterPurchase is a field shared by both methods. Each purchase
                    // overwrites it and uses it only to write the new gamescore string.
                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


                    // Example: a new balance of 1234567 has 7 characters and goes to Calculations,
                    // while 123456 has 6 and goes to CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level is kept as the text "2". Nothing in these methods parses it; it
                    // only feeds the level label.
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");



                    // Each level has its own flag key, so the level-1, level-2 and level-3 events
                    // each fire once, independently of one another.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }



                    // Level-2 price is ×2.5 in integer math, multiplying before dividing so
                    // nothing is lost early. The price was doubled one step earlier, so it is even
                    // and 25/10 divides it exactly. Example: base 1000 → 2000 → 5000, so all three
                    // levels together cost 1000 + 2000 + 5000 = 8000, eight times the base.
                    System.Numerics.BigInteger priceTimes25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), System.Numerics.BigInteger.Parse("25"));
                    // Integer division truncates. It stays exact here only because the price is
                    // even after the level-1 doubling.
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Divide(priceTimes25, System.Numerics.BigInteger.Parse("10"));
                    // Example: a saved price of 2000 gives 2000 × 25 = 50000, then 50000 / 10 =
                    // 5000, and "5000" is stored as the level-3 price.
                    PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // The benefit moves from "2ab" to "5ab". With bongBarValue0 = 2 the label then
                    // reads "5ab + 10 % ".
                    PlayerPrefs.SetString("reputationBenifit18", "5ab");

                    // Neither method writes bongBarValue0. It is only read here and re-read from
                    // PlayerPrefs for each comparison in the ladder.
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
                        // With the default bongBarValue0 of 0 the label shows plain "5ab".
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }



                    // The highlight is cleared and put back on row 18, because level 3 of this
                    // tier is still to buy.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // 2e18 is the level-2 value for tier 18, between 1e18 at level 1 and 5e18 at
                    // level 3.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // State 2 sends the next click to the final-level branch below.
                    PlayerPrefs.SetInt("VeteranClick", 2);

                    updateExtra();
                    commonlabelterrotriesvalues();
                }
                else
                {

                    // Short cash at level 2 leaves VeteranClick at 1 and the price at its doubled
                    // value, so the same level can be tried again.
                    storePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // Final level. It is charged at the ×2.5 price. After this branch completes, the
                // counter is 3 and no branch can charge tier 18 again.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Same order as the earlier levels: the mission hook runs first, then the
                    // balance is reduced and saved.
                    commonCashMission();

                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // Level 3 is the highest level this tier reaches.
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }



                    // The "-" placeholder can never be parsed, because no branch handles
                    // "VeteranClick" == 3. Any branch added for that state must not call
                    // BigInteger.Parse on this price.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    // Unlike the earlier levels, the price label shows the raw saved string
                    // instead of Calculations output, because "-" is not a number.
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");


                    // Storing "Completed" makes every bongBarValue0 case below show plain
                    // "Completed", with no percentage appended.
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");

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


                    // Every row, including 18, is cleared, so the finished tier no longer shows a
                    // highlight.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // After the last level the highlight moves on to the next tier (19) instead of
                    // staying on 18.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // 5e18 is tier 18's last value. Tier 19 continues the sequence from 1e19.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Saved before the tier-19 setup below. If the later Parse of
                    // "reputationPrice19" throws, tier 18 stays finished and charged, and this
                    // branch cannot be entered again.
                    PlayerPrefs.SetInt("VeteranClick", 3);

                    // Unlocks tier 19, which WeedConnoisseurClick requires before it does
                    // anything. This is set before updateExtra and commonlabelterrotriesvalues
                    // run.
                    PlayerPrefs.SetInt("reputationlock19", 1);

                    // Runs after reputationlock19 is set but before tier 19's level, price and
                    // benefit are seeded. Anything read here therefore sees the unlock while those
                    // keys still hold their earlier values.
                    updateExtra();



                    commonlabelterrotriesvalues();



                    // Show the newly unlocked tier at level 0.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    // Level "0" is written so the new row shows a level before any purchase. The
                    // label reads back the saved string.
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");


                    // Parsing and re-storing normalises the next tier's saved price string. Parse
                    // throws FormatException if "reputationPrice19" is missing (GetString then
                    // returns "") or is not an integer, so that key must hold a number before tier
                    // 18 is finished.
                    System.Numerics.BigInteger nextPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    // Example: a stored "0400" parses to 400 and is saved back as "400", so later
                    // reads see the canonical form.
                    PlayerPrefs.SetString("reputationPrice19", nextPrice.ToString());
                    // Formatted with Calculations, as the other price labels are, after the
                    // canonical string has been saved.
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));


                    // Starting benefit for tier 19. The series across both tiers is 2, 5, 10, 20,
                    // 50, 100 "ab".
                    PlayerPrefs.SetString("reputationBenifit19", "10ab");

                    // The same bonus ladder as tier 18, applied to tier 19's labels. Example:
                    // bongBarValue0 = 3 gives "10ab + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }


                    // Hide the lock overlay and show the benefit label for the tier that was just
                    // unlocked.
                    reputationLock[19].gameObject.SetActive(false);
                    // Activated last, after its text is set, so the newly revealed row appears
                    // with its final benefit text.
                    reputationBenifit[19].gameObject.SetActive(true);

                }

                else { storePopUp.SetActive(true); }
            }

        }
    }

    /// <summary>
    /// Same three-level purchase flow as VeteranClick, for tier 19. Level 3 unlocks tier 20 and
    /// starts it at level 0 with benefit "100ab".
    /// </summary>
    public void WeedConnoisseurClick()
    {
        // Does nothing until VeteranClick has finished tier 18 and set "reputationlock19".
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            // State 0, 1 or 2 buys the next level. At 3 or more no branch matches and the click is
            // ignored.
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Compares against "reputationPrice19", which was normalised when tier 18 was
                // finished.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    // Same order as VeteranClick: the mission hook first, then the subtraction.
                    commonCashMission();

                    // Overwrites the same scoreAfterPurchase field that VeteranClick uses.
                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // The tier-19 level moves from the "0" written by VeteranClick's last branch
                    // to "1".
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");


                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }



                    // Level-1 price doubles, so the ×2.5 step at level 2 works on an even number
                    // and divides exactly.
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));


                    // The benefit steps from "10ab", set when the tier was unlocked, to "20ab".
                    PlayerPrefs.SetString("reputationBenifit19", "20ab");

                    // Example: bongBarValue0 = 4 makes the label "20ab + 20 % ", while the saved
                    // key keeps just "20ab".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }


                    // Clears row 19's old highlight along with every other row before it is set
                    // again.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }


                    // Row 19 stays lit while tier 19 still has levels to buy.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // 10000000000000000000 is larger than Int64.MaxValue (about 9.22e18). This and
                    // the later values only fit as a string or a BigInteger, never as a long.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");
                    // After this line the field and the key both hold 1e19.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Reached only after every Parse in this branch has succeeded. If the balance
                    // check throws on a bad string, the counter stays at 0 and nothing has been
                    // charged.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);

                    updateExtra();

                    commonlabelterrotriesvalues();


                }
                else
                {

                    // Short cash: WeedConnoisseurClick stays at 0 and only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // Checks the balance against the doubled price saved at level 1.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();

                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    // The balance label uses the same six-character split between CalculationBelow
                    // and Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");


                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }



                    // Example: base 400 → 800 after level 1 → 800 × 25 / 10 = 2000 after level 2.
                    System.Numerics.BigInteger priceTimes25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Divide(priceTimes25, System.Numerics.BigInteger.Parse("10"));
                    // Continuing the example, "2000" is saved here and becomes the price charged
                    // by the level-3 branch.
                    PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // The benefit goes from "20ab" to "50ab".
                    PlayerPrefs.SetString("reputationBenifit19", "50ab");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }



                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // 2e19 is the level-2 value for tier 19.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // State 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);

                    updateExtra();


                    commonlabelterrotriesvalues();


                }
                else
                {

                    storePopUp.SetActive(true);
                }


            }

            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                // Final purchase of tier 19, at the ×2.5 price saved by level 2.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();


                    scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // Level 3 is the last level for tier 19.
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");


                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }



                    // "-" marks the tier as maxed. No branch handles state 3, so this string is
                    // never passed to BigInteger.Parse.
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    // Shows the raw "-" rather than a formatted number, in the same way as tier
                    // 18's final level.
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");


                    PlayerPrefs.SetString("reputationBenifit19", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].text = "Completed";
                        }

                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // Clears row 19 so that only the tier-20 row is lit once this branch finishes.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to tier 20, the tier unlocked below.
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // 5e19 is the last tatalreput value either method writes.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // State 3 matches no branch, so any later click on this tier does nothing.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);

                    // Unlocks tier 20 before the shared update calls run.
                    PlayerPrefs.SetInt("reputationlock20", 1);

                    // Runs with reputationlock20 already set to 1, before tier 20's level, price
                    // and benefit are seeded.
                    updateExtra();

                    commonlabelterrotriesvalues();



                    // Tier 20 starts at level "0", in the same way tier 19 did when it was
                    // unlocked.
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");


                    // Same normalising round trip as for tier 19. "reputationPrice20" must already
                    // hold an integer string, or Parse throws at this point, after the purchase
                    // has been charged and saved.
                    System.Numerics.BigInteger nextPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    // Example of the round trip: a stored "+500" parses to 500 and is saved back
                    // as "500".
                    PlayerPrefs.SetString("reputationPrice20", nextPrice.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));


                    // Starting benefit for tier 20. With bongBarValue0 = 1 the label reads "100ab
                    // + 5 % ".
                    PlayerPrefs.SetString("reputationBenifit20", "100ab");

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
                        // With bongBarValue0 outside 1–4 the label is plain "100ab".
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                    }

                    // Reveal the tier-20 row: hide its lock and show its benefit label.
                    reputationLock[20].gameObject.SetActive(false);
                    // Shown only after its text is set, so the row appears with its final benefit
                    // text.
                    reputationBenifit[20].gameObject.SetActive(true);
                }
                else
                {

                    // Short cash at the last level leaves WeedConnoisseurClick at 2 and tier 20
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
