/*
 * Handles the purchase buttons for operations slots 14 through 22. Each handler charges the stored
 * cash score, levels the slot up and grows a shared running total. Every value lives in
 * PlayerPrefs as a decimal string: it is parsed to BigInteger, changed, written back and then read
 * again to fill a label, so stored state and on-screen text stay in step. A click the player can
 * afford runs the cash-mission hook, the charge, the level increment with its one-time analytics
 * event, the total credit, commonlabeloperationvalues, the benefit step, the price doubling, the
 * box highlight and finally commonOperations, in that order. A click the player cannot afford only
 * opens storePopUp.
 */
using UnityEngine.Analytics;

using System.Numerics;

using UnityEngine;



public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Upgrade handler for slot 14. Every handler below runs the same sequence. Only the slot
    /// index, the analytics prefix, the running total it feeds and the benefit step differ. Every
    /// prefs key read here must already hold an integer string, since BigInteger.Parse throws on
    /// anything else.
    /// </summary>
    public void WarehouseHolyGrailKushClick()
    {

        // The subtraction below reparses the same two stored strings compared here, so the new
        // score is never negative.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
        {
            // Runs before the deduction, while gamescore still holds the pre-purchase amount.
            commonCashMission();
            // scoreAfterPurchase is not declared in this method, so it belongs to the class and
            // still holds this charge's result after the handler returns. Every handler here
            // overwrites it. For example, gamescore 1500 and price 500 give 1000.
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));

            // From here on the handler reads gamescore back from PlayerPrefs rather than using
            // scoreAfterPurchase, so the label shows exactly the string just saved.
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

            // The score is non-negative here, so its string length is its digit count. Six digits
            // or fewer means under 1000000 and takes the CalculationBelow format; larger values go
            // through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                // For example, a score of 999999 has six characters and is formatted here. Paying
                // 500 from 1000500 leaves 1000000, which has seven characters and takes the
                // Calculations branch instead.
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                // Both branches put "$ " before the formatted text, so only the number formatting
                // differs between them.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is kept as a decimal string and shown unformatted on its label.
            BigInteger operationsLevel14 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
            // For example, a stored level of "3" is parsed, becomes 4 and is saved as "4". The old
            // level is gone once this write happens.
            PlayerPrefs.SetString("operationsLevel14", operationsLevel14.ToString());
            // The label copies the stored string, so it shows the plain integer with no grouping
            // or suffix.
            OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");

            // The flag key is built after the level increment, so it names the level just reached.
            // PlayerPrefs.GetInt returns 0 for a missing key, so each level sends its event once
            // per saved profile. The flag shares the event's name. The number in the prefix runs
            // one above the slot index.
            if (PlayerPrefs.GetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14")) == 0)
            {
                // The event is sent with only a name and no parameters. The level is part of the
                // name itself, so reaching level 4 sends "O15.earth.lvl_4".
                Analytics.CustomEvent("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"));

                // Because the flag is set right after the send, the GetInt check above fails on
                // any later click that reaches the same level string.
                PlayerPrefs.SetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"), 1);
            }

            // The benefit is credited before it is raised, so this purchase adds the value the
            // label showed before the click. For example, with operationsBenifit14 at
            // 12000000000000, totalhrs grows by 12000000000000, and the benefit then becomes
            // 24000000000000.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
            // The local totalhrs only lives inside this block; the saved string is the copy that
            // lasts between clicks and sessions.
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());

            // Runs after the new total is saved and before the benefit step, so it sees the
            // updated total but the old benefit.
            commonlabeloperationvalues();

            // Slot 14 adds a fixed 12000000000000 per level, so the benefit grows linearly while
            // the price doubles.
            BigInteger operationsBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse(operationsStep[14]);
            // operationsStep[14] must hold an integer string. By the time it is parsed, the
            // charge, level and total have already been written to PlayerPrefs.
            PlayerPrefs.SetString("operationsBenifit14", operationsBenifit14.ToString());
            // Benefit and price labels always go through Calculations, whatever their length. Only
            // the score label switches between two formatters.
            OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));

            // The price doubles per purchase: 500 becomes 1000, then 2000, so after n purchases it
            // is the starting price times 2^n. The doubling comes after the charge, so the player
            // pays the old price.
            BigInteger operationsPrice14 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
            // For example, a stored price of 500 becomes 1000 and is written back, so the next
            // affordability check compares against 1000.
            PlayerPrefs.SetString("operationsPrice14", operationsPrice14.ToString());
            // The label is refreshed from the stored string, so it shows the price the next click
            // will charge.
            OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));

            // Hides boxes 0 through 28, then shows only this slot's box, so
            // OperationsTransperntBox needs at least 29 entries.
            for(int i=0; i < 29; i++)
            {
                // This clears whichever box an earlier purchase on another slot left visible.
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // After the loop only box 14 is active, so the visible box always belongs to the slot
            // bought most recently through these handlers.
            OperationsTransperntBox[14].gameObject.SetActive(true);
            // Called last, once level, total, benefit and price are all stored.
            commonOperations();


        }
        else
        {

            // When cash is short, nothing is charged or saved; only the store opens.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 15 handler. Unlike slot 14 it feeds totalcapacity instead of totalhrs. Across these
    /// handlers, even slots from 14 to 22 feed totalhrs and odd slots feed totalcapacity.
    /// </summary>
    public void VillaBobMarleyClick()
    {

        // The check uses >=, so a score exactly equal to the price is enough. For example, 1000
        // against a price of 1000 leaves a score of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
        {


            // commonCashMission is only reached on the affordable path, so a refused click never
            // triggers it.
            commonCashMission();

            // Both operands are parsed again from PlayerPrefs instead of reusing the values from
            // the check. They match because nothing writes these keys in between.
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                // A score of 0 left by an exact-price purchase has one character, so
                // CalculationBelow formats it here.
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Same increment as slot 14, applied to the key operationsLevel15.
            BigInteger operationsLevel15 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel15", operationsLevel15.ToString());
            OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");

            // For slot 15 the prefix is O16, so reaching level 1 checks and sends
            // "O16.earth.lvl_1".
            if (PlayerPrefs.GetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15")) == 0)
            {
                Analytics.CustomEvent("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"));

                PlayerPrefs.SetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"), 1);
            }

            // totalcapacity is credited with the benefit from before this click.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
            // In these handlers each slot adds to exactly one of the two totals. This slot adds
            // only to totalcapacity and leaves totalhrs untouched.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            // Both the totalhrs handlers and the totalcapacity handlers call
            // commonlabeloperationvalues right after their total is saved.
            commonlabeloperationvalues();

            // Same step of 12000000000000 per level as slot 14.
            BigInteger operationsBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse(operationsStep[15]);
            // For example, with a benefit B and a step S, B + S is saved here, while totalcapacity
            // has already received B.
            PlayerPrefs.SetString("operationsBenifit15", operationsBenifit15.ToString());
            OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));

            // After n purchases from a starting price P, the stored price is P times 2^n. For
            // example, three purchases from 500 give 4000.
            BigInteger operationsPrice15 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice15", operationsPrice15.ToString());
            OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
            // The loop bound of 29 is the same in every handler and does not depend on the slot
            // being bought.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Index 15 lies below the loop bound of 29, like every slot index from 14 to 22 that
            // these handlers use.
            OperationsTransperntBox[15].gameObject.SetActive(true);
            // commonOperations runs last here too, after the highlight is set.
            commonOperations();


        }
        else
        {

            // The else branch writes nothing. Score, level, totals, benefit, price and analytics
            // flags all stay as they were.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 16 handler, feeding totalhrs.
    /// </summary>
    public void CastleMasterKushClick()
    {

        // Slot 16 uses the key operationsPrice16 for both the check and the charge, so the two
        // always agree.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
        {
            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // For example, level "9" becomes "10", so the level label grows from one digit to two.
            BigInteger operationsLevel16 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel16", operationsLevel16.ToString());
            OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");

            // At level 10 of slot 16, the flag key and the event name both read
            // "O17.earth.lvl_10".
            if (PlayerPrefs.GetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16")) == 0)
            {
                Analytics.CustomEvent("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"));

                PlayerPrefs.SetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"), 1);
            }


            // Slot 16 adds to totalhrs, like slots 14, 18, 20 and 22. For example, totalhrs 5000
            // and benefit 2000 save 7000.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());

            commonlabeloperationvalues();

            // The step per level is 670000000000000.
            BigInteger operationsBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse(operationsStep[16]);
            // The raised benefit is the amount the next purchase of slot 16 will add to totalhrs.
            PlayerPrefs.SetString("operationsBenifit16", operationsBenifit16.ToString());
            OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));

            // BigInteger doubling is exact, so repeated doubling never wraps around the way a
            // fixed-width integer would.
            BigInteger operationsPrice16 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice16", operationsPrice16.ToString());
            OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[16].gameObject.SetActive(true);
            commonOperations();

        }
        else
        {

            // These handlers only ever activate storePopUp and never deactivate it.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 17 handler, feeding totalcapacity.
    /// </summary>
    public void MansionPinkKushClick()
    {

        // Slot 17 reads its own key operationsPrice17, so each slot's price doubles independently
        // of the others.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
        {

            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLevel17 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel17", operationsLevel17.ToString());
            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

            // Slot 17 reports under the prefix O18. Its flags are separate from every other
            // slot's, even at the same level number.
            if (PlayerPrefs.GetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17")) == 0)
            {
                Analytics.CustomEvent("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"));

                PlayerPrefs.SetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"), 1);
            }


            // For example, totalcapacity 100 and operationsBenifit17 40 save 140. The benefit is
            // only raised after this.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            commonlabeloperationvalues();

            // The step per level is 7300000000000000.
            BigInteger operationsBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse(operationsStep[17]);
            PlayerPrefs.SetString("operationsBenifit17", operationsBenifit17.ToString());
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));

            // Doubling uses the price stored before this click, which has already been charged
            // above.
            BigInteger operationsPrice17 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice17", operationsPrice17.ToString());
            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[17].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {

            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 18 handler, feeding totalhrs.
    /// </summary>
    public void FarmTrainWreckClick()
    {

        // Slot 18 compares against operationsPrice18, which earlier slot 18 purchases have doubled
        // each time.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {

            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is parsed and saved as a string, so it has no upper bound.
            BigInteger operationsLevel18 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", operationsLevel18.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");



            // The flag is stored with SetInt, while the level lives under its own string key, so
            // they are separate PlayerPrefs entries.
            if (PlayerPrefs.GetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18")) == 0)
            {
                Analytics.CustomEvent("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"));

                PlayerPrefs.SetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"), 1);
            }


            // Slot 18 adds to totalhrs. The benefit read here is the one shown on
            // OperationsBenifit[18] before the click.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());

            commonlabeloperationvalues();

            // The step per level is 12000000000000000.
            BigInteger operationsBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse(operationsStep[18]);
            PlayerPrefs.SetString("operationsBenifit18", operationsBenifit18.ToString());
            OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));

            // For example, if operationsPrice18 holds 8000, the player was charged 8000 just now
            // and the next purchase costs 16000.
            BigInteger operationsPrice18 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice18", operationsPrice18.ToString());
            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));



            // Every box up to index 28 is turned off first, including the one for this slot.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[18].gameObject.SetActive(true);
            commonOperations();


        }
        else
        {

            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 19 handler, feeding totalcapacity.
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {

        // Slot 19 follows the same affordability test against operationsPrice19.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {

            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLevel19 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", operationsLevel19.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");

            // Slot 19 reports under O20, so level 2 sends "O20.earth.lvl_2" once.
            if (PlayerPrefs.GetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"));

                PlayerPrefs.SetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"), 1);
            }


            // Slot 19 adds to totalcapacity, as the other odd slots do.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());


            commonlabeloperationvalues();

            // The step per level is 67000000000000000.
            BigInteger operationsBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse(operationsStep[19]);
            PlayerPrefs.SetString("operationsBenifit19", operationsBenifit19.ToString());
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));

            // For example, a slot 19 price of 3000 is charged in full and then saved as 6000.
            BigInteger operationsPrice19 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19", operationsPrice19.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));




            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Only box 19 remains active after this.
            OperationsTransperntBox[19].gameObject.SetActive(true);
            commonOperations();


        }
        else
        {

            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 20 handler, feeding totalhrs.
    /// </summary>
    public void ComplexMobyDickClick()
    {

        // Slot 20 reads gamescore and operationsPrice20 fresh from PlayerPrefs at the moment of
        // the click.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {

            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLevel20 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", operationsLevel20.ToString());
            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

            // Slot 20 reports under O21, with one flag per level reached.
            if (PlayerPrefs.GetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"));

                PlayerPrefs.SetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"), 1);
            }


            // Slot 20 adds to totalhrs, using its benefit as it stood before this click.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());


            commonlabeloperationvalues();

            // The step per level is 880000000000000000, still within the 64-bit long range.
            BigInteger operationsBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse(operationsStep[20]);
            PlayerPrefs.SetString("operationsBenifit20", operationsBenifit20.ToString());
            OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));

            // The saved price also sets the target that the next click's >= check compares
            // against.
            BigInteger operationsPrice20 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice20", operationsPrice20.ToString());
            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));




            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[20].gameObject.SetActive(true);
            commonOperations();


        }
        else
        {

            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 21 handler, feeding totalcapacity.
    /// </summary>
    public void UndergroundCityACDCClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {

            commonCashMission();

            // The charge can move the score from the Calculations branch back to the
            // CalculationBelow branch. For example, 1200000 minus 500000 leaves 700000, six
            // characters.
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLevel21 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");

            PlayerPrefs.SetString("operationsLevel21", operationsLevel21.ToString());
            OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");

            // Slot 21 reports under O22. The flag check compares against 0, the value GetInt gives
            // before the flag is first set.
            if (PlayerPrefs.GetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21")) ==0)
            {
                Analytics.CustomEvent("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"));

                PlayerPrefs.SetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"), 1);
            }

            // Slot 21 is the last totalcapacity slot in this group.
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());


            commonlabeloperationvalues();

            // The step of 220000000000000000000 exceeds the 64-bit long range; BigInteger keeps it
            // exact when parsed and added.
            BigInteger operationsBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse(operationsStep[21]);
            PlayerPrefs.SetString("operationsBenifit21", operationsBenifit21.ToString());
            OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));

            // Each doubling adds about one more digit every three or four purchases, so price
            // strings grow without limit.
            BigInteger operationsPrice21 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice21", operationsPrice21.ToString());
            OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Index 21 ends as the only visible box.
            OperationsTransperntBox[21].gameObject.SetActive(true);
            commonOperations();

        }
        else
        {

            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Slot 22 handler, feeding totalhrs.
    /// </summary>
    public void PrivatelyOwnedIslandFloClick()
    {

        // Slot 22 is the last handler here and follows the same affordable and refused paths.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {

            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));

            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLevel22 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", operationsLevel22.ToString());
            OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");

            // Slot 22 reports under O23.
            if (PlayerPrefs.GetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22")) == 0)
            {
                Analytics.CustomEvent("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"));

                PlayerPrefs.SetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"), 1);
            }


            // Slot 22 adds to totalhrs, like the other even slots from 14 upward.
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());


            commonlabeloperationvalues();

            // The step per level is 3000000000000000000000.
            BigInteger operationsBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse(operationsStep[22]);
            PlayerPrefs.SetString("operationsBenifit22", operationsBenifit22.ToString());
            OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));

            // The doubled price is saved before the label refresh below reads it back.
            BigInteger operationsPrice22 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice22", operationsPrice22.ToString());
            OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            // Box 22 is the highest index these handlers activate.
            OperationsTransperntBox[22].gameObject.SetActive(true);
            // commonOperations runs only on the affordable path, after all of slot 22's keys are
            // saved.
            commonOperations();

        }
        else
        {

            // A short balance leaves slot 22's keys unchanged and only shows the store.
            storePopUp.SetActive(true);

        }
    }


}
