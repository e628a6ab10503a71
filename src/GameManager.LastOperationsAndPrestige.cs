/*
 * Buys the last six operation upgrades (slots 23 to 28) and drives the prestige panel, whose
 * upgrades are paid in bongs instead of score. Each operation handler follows one pattern: if the
 * saved score covers the saved price, it deducts the price, raises the level, adds the current
 * benefit to a running total, grows the benefit by its step and doubles the price; if not, it
 * opens the store popup. Score, prices, levels, benefits and totals are kept as decimal strings in
 * PlayerPrefs and parsed into BigInteger on every use. The prestige panel reads each slot's price,
 * percentage and bar step from PlayerPrefs, and each slot handler opens a shared popup when the
 * slot is affordable and its bar is below 4. perclickvalueOfprestiage, updateExtra and
 * commonlabelterrotriesvalues run in that order to grow the saved tap value, recompute it and show
 * it.
 */
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour 
{
    /// <summary>
    /// Buys one level of operation 23, whose benefit feeds totalcapacity. For example, with a score
    /// of 500 and a price of 200, the score becomes 300, the level rises by one and the price
    /// becomes 400.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        // Both sides are parsed from PlayerPrefs strings, so a key that does not hold a decimal
        // integer makes BigInteger.Parse throw. Equal values pass, so a purchase can leave the
        // score at exactly zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            // Called before the deduction, while the saved score still holds the balance from
            // before this purchase.
            commonCashMission();
            // scoreAfterPurchase is a class field, and every purchase handler here overwrites it.
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            // The length of the decimal string chooses the formatter. The check above keeps the
            // score at zero or more, so six characters or fewer means a value below 1,000,000.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is also stored as a string. It rises by exactly one per purchase, and its
            // label shows the raw digits without the formatting used for price and benefit.
            BigInteger operationsLevel23 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel23", operationsLevel23.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");

            // The analytics name uses the slot number plus one (O24 for slot 23) followed by the
            // new level. A PlayerPrefs int under the same name stays 0 until the event is sent and
            // is then set to 1, so each level's event goes out at most once per save.
            if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
            }
            // This adds the benefit as it stood before this purchase, because the step increase
            // happens further down. For example, with a benefit of 10 and a step of 5,
            // totalcapacity rises by 10 and the benefit becomes 15 for the next level.
            BigInteger totalcapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"))));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            // Runs after the new total is saved and before the benefit and price are changed.
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit23 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + (BigInteger.Parse(operationsStep[23])));
            PlayerPrefs.SetString("operationsBenifit23", operationsBenifit23.ToString());
            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));

            // The price doubles with each level, so after n purchases it is the starting price
            // times 2 to the power n.
            BigInteger operationsPrice23 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice23", operationsPrice23.ToString());
            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));

            // Hides boxes 0 to 28 and then shows only this slot's box, leaving exactly one
            // operation highlighted. OperationsTransperntBox must have at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[23].gameObject.SetActive(true);
            // Runs last, after every saved value for this purchase has been written.
            commonOperations();
        }
        else
        {
            // On a shortfall nothing is deducted or saved. The only effect is that the store popup
            // opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 24. It works like operation 23, except that the old benefit is
    /// added to totalhrs and the analytics prefix is O25.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            // Called before the deduction, as in every handler in this group.
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // For example, a saved level of 3 becomes 4, and the analytics name checked below is
            // then O25.earth.lvl_4.
            BigInteger operationsLevel24 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel24", operationsLevel24.ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");
            if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
                PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
            }
            // totalhrs
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"))));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit24 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + (BigInteger.Parse(operationsStep[24])));
            PlayerPrefs.SetString("operationsBenifit24", operationsBenifit24.ToString());
            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));
            //operationsPrice

            BigInteger operationsPrice24 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice24", operationsPrice24.ToString());
            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));

            // This clears and re-marks the highlight the same way as the other operation handlers,
            // using index 24.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // If the score falls short, nothing is saved.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 25, which feeds totalcapacity like slots 23 and 27. Its
    /// analytics prefix is O26.
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {
        // A score equal to the price is enough to buy.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel25 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel25", operationsLevel25.ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");
            // The once-only flag is stored under the full event name, so every level of every slot
            // has its own key.
            if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
                PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
            }
            // The old benefit of slot 25 goes into totalcapacity before operationsStep[25] raises
            // it.
            BigInteger totalcapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"))));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit25 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + (BigInteger.Parse(operationsStep[25])));
            PlayerPrefs.SetString("operationsBenifit25", operationsBenifit25.ToString());
            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));

            // For example, a price of 750 becomes 1500 and is shown through Calculations.
            BigInteger operationsPrice25 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice25", operationsPrice25.ToString());
            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 25 stays visible after the loop.
            OperationsTransperntBox[25].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 26, which feeds totalhrs like slots 24 and 28. Its analytics
    /// prefix is O27.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            // For example, a remaining score of 999999 has six characters and uses
            // CalculationBelow, while 1000000 has seven and uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel26 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel26", operationsLevel26.ToString());
            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");
            if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
            }
            // totalhrs
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"))));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit26 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + (BigInteger.Parse(operationsStep[26])));
            PlayerPrefs.SetString("operationsBenifit26", operationsBenifit26.ToString());
            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));
            //operationsPrice

            BigInteger operationsPrice26 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice26", operationsPrice26.ToString());
            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[26].gameObject.SetActive(true);
            // Runs after the highlight has moved to box 26.
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 27, which feeds totalcapacity. Its analytics prefix is O28.
    /// </summary>
    public void MultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel27 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel27", operationsLevel27.ToString());
            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");
            // A level reached for the first time sends its event and sets its flag. Later
            // purchases at other levels use different keys.
            if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }
            // The old benefit of slot 27 is added to totalcapacity.
            BigInteger totalcapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"))));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit27 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + (BigInteger.Parse(operationsStep[27])));
            PlayerPrefs.SetString("operationsBenifit27", operationsBenifit27.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));

            // For example, a price of 64 becomes 128.
            BigInteger operationsPrice27 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice27", operationsPrice27.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 28, the highest slot here, which feeds totalhrs. Its analytics
    /// prefix is O29.
    /// </summary>
    public void MoonBaseMauiWauiClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel28 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel28", operationsLevel28.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");
            // The key is built from the level just saved, so the first purchase from a saved level
            // of 0 checks O29.earth.lvl_1.
            if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }
            // totalhrs
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"))));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();
            // operationsBenifit
            BigInteger operationsBenifit28 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + (BigInteger.Parse(operationsStep[28])));
            PlayerPrefs.SetString("operationsBenifit28", operationsBenifit28.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));

            BigInteger operationsPrice28 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice28", operationsPrice28.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));

            // Box 28 is the last index this loop reaches, so the highest slot is still covered.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[28].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Opens the prestige panel and fills it from PlayerPrefs. It does nothing while any panel,
    /// popup or tutorial in the condition below is showing.
    /// </summary>
    public void PersitageClick()
    {
        // Every listed object must be inactive, so a single open popup blocks the panel. None of
        // these objects may be null, or the check throws.
        if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !specialDealPopup.activeSelf &&!bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !character.activeSelf && !storePopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !resetgamepopUp.activeSelf && !customizePopup.activeSelf && !ChannelnamePopUp.activeSelf && !moreGamesPopup.activeSelf && !autoclickerPopUpAuto.activeSelf &&!watchAdpopup.activeSelf &&!luckySpinPopup.activeSelf &&!luckySpinBonusPopup.activeSelf && !customizePopup.activeSelf && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !moreGamesPopup.activeSelf && !mileBonusPopup.activeSelf)
        {
            bongPrestiage.SetActive(true);

            // The bong total is stored as an int and shown without the money formatting used for
            // the score.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            prestigelevelLabelflower.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("prestigelevel").ToString();

            // Slots 0 to 3 show a bonus ("+ "), slots 4 to 6 a reduction ("- "), as BongMenuYesClick
            // writes them. PrestigePrice, PrestigeLevelPercent and PrestigeBar need at least 7 entries.
            for (int i = 0; i < 4; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();

                PrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";

                // The bar's width is 35 per step, so a step of 0 gives width 0 and the top step of
                // 4 gives 140.
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
            }
            for (int i = 4; i < 7; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();

                PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";

                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
            }
        }
    }

    /// <summary>
    /// Only hides the panel. No saved value changes.
    /// </summary>
    public void PersitageClose()
    {
        bongPrestiage.SetActive(false);
    }

    /// <summary>
    /// Raises the saved tap rung tatalreput by a percentage set by prestige slot 0's bar step: step
    /// 1 adds 5, step 2 adds 10, step 3 adds 15 and step 4 adds 20 percent. Any other step,
    /// including 0 for a missing key, leaves the rung as it was but still refreshes the tap value
    /// and its label. Each call builds on the rung saved by the last one, so repeated calls
    /// compound.
    /// </summary>
    public void perclickvalueOfprestiage()
    {
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            // For example, a rung of 150 at step 4 gives 150 × 20 = 3000, then 3000 / 100 = 30, so
            // the rung becomes 180.
            BigInteger reputationTimesPercent = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));

            BigInteger reputationBonus = BigInteger.Divide(reputationTimesPercent, BigInteger.Parse("100"));

            BigInteger boostedReputation = BigInteger.Parse(tatalreput) + reputationBonus;

            // Saved before updateExtra runs because updateExtra reads the rung from PlayerPrefs
            // and not from the field.
            PlayerPrefs.SetString("tatalreput",boostedReputation.ToString());

            // Reloads the field from the save so that the field and the saved key hold the same
            // string.
            tatalreput = PlayerPrefs.GetString("tatalreput");

        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            // For example, a rung of 200 at 15 percent gives 3000 / 100 = 30, so the rung becomes
            // 230.
            BigInteger reputationTimesPercent = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));

            BigInteger reputationBonus = BigInteger.Divide(reputationTimesPercent, BigInteger.Parse("100"));

            BigInteger boostedReputation = BigInteger.Parse(tatalreput) + reputationBonus;

            PlayerPrefs.SetString("tatalreput", boostedReputation.ToString());

            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            // For example, a rung of 55 at 10 percent gives 550 / 100 = 5 after the fraction is
            // dropped, so the rung becomes 60.
            BigInteger reputationTimesPercent = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));

            BigInteger reputationBonus = BigInteger.Divide(reputationTimesPercent, BigInteger.Parse("100"));

            BigInteger boostedReputation = BigInteger.Parse(tatalreput) + reputationBonus;

            PlayerPrefs.SetString("tatalreput", boostedReputation.ToString());

            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            // At 5 percent the division drops the fraction, so a rung below 20 gains nothing. For
            // example, 19 × 5 = 95 and 95 / 100 = 0.
            BigInteger reputationTimesPercent = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));

            BigInteger reputationBonus = BigInteger.Divide(reputationTimesPercent, BigInteger.Parse("100"));

            BigInteger boostedReputation = BigInteger.Parse(tatalreput) + reputationBonus;

            PlayerPrefs.SetString("tatalreput", boostedReputation.ToString());

            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        // updateExtra then adds bongPercentageValue0 to the rung just saved, and the label shows
        // the result. The label reads perclickvalue, so it must be updated after updateExtra.
        updateExtra();
        commonlabelterrotriesvalues();
    }
    /// <summary>
    /// Prestige slot 0. Opening the popup needs totalbongs to be at least bongPriceValue0, but no
    /// bongs are spent in this method. If the slot cannot be afforded, only the highlight below
    /// changes.
    /// </summary>
    public void FriendsWithTheBoss()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0"))
        {
            // The popup opens only while the bar is below its top step of 4. At 4, the else branch
            // hides the slot's price object.
            if (PlayerPrefs.GetInt("bongBarValue0") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();

                // Raises bongMenu1Bool, the flag tied to slot 0. Slot i uses bongMenu(i+1)Bool.
                bongMenu1Bool = true;
            }
            else
            {
                PrestigepriceObjects[0].SetActive(false);
            }
        }
        // Runs whether or not the slot is affordable. It hides boxes 0 to 6 and then marks this
        // slot, so PrestigeTransperntBox needs at least 7 entries.
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 1, checked against bongPriceValue1 and bongBarValue1. It raises bongMenu2Bool
    /// and highlights box 1.
    /// </summary>
    public void BudFarmersClub()
    {
        // The comparison is between saved ints. A missing price key reads as 0, and any bong total
        // of 0 or more passes.
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1"))
        {
            if (PlayerPrefs.GetInt("bongBarValue1") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();

                bongMenu2Bool = true;
            }
            else
            {
                PrestigepriceObjects[1].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 2. It raises bongMenu3Bool when affordable and below step 4, hides price
    /// object 2 at step 4, and highlights box 2.
    /// </summary>
    public void WeedLegalization()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2"))
        {
            if (PlayerPrefs.GetInt("bongBarValue2") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();

                bongMenu3Bool = true;
            }
            else
            {
                PrestigepriceObjects[2].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 3, the last of the bonus slots shown with "+ ". It uses bongMenu4Bool and box
    /// 3.
    /// </summary>
    public void HighDemand()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3"))
        {
            if (PlayerPrefs.GetInt("bongBarValue3") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();

                bongMenu4Bool = true;
            }
            else
            {
                PrestigepriceObjects[3].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 4, the first of the slots shown with "- " in the panel. It uses bongMenu5Bool
    /// and box 4.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4"))
        {
            if (PlayerPrefs.GetInt("bongBarValue4") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();

                bongMenu5Bool = true;
            }
            else
            {
                PrestigepriceObjects[4].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 5. It uses bongPriceValue5, bongBarValue5, bongMenu6Bool and box 5.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5"))
        {
            if (PlayerPrefs.GetInt("bongBarValue5") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();

                bongMenu6Bool = true;
            }
            else
            {
                PrestigepriceObjects[5].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }
    /// <summary>
    /// Prestige slot 6, the last slot. It uses bongMenu7Bool and box 6, which is the last index the
    /// highlight loop clears.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6"))
        {
            if (PlayerPrefs.GetInt("bongBarValue6") < 4)
            {
                bongmenupopup.SetActive(true);

                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();

                bongMenu7Bool = true;
            }
            else
            {
                PrestigepriceObjects[6].SetActive(false);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }

    /// <summary>
    /// The tap value as it is earned: the saved rung "tatalreput" with prestige upgrade 0's
    /// percentage added once. updateExtra recomputes it and commonlabelterrotriesvalues shows it.
    /// </summary>
    BigInteger perclickvalue = 0;

    /// <summary>
    /// The label that shows the tap value.
    /// </summary>
    public UILabel perclickvalueLabel;

    /// <summary>
    /// Recomputes the tap value from the saved rung "tatalreput" and prestige upgrade 0's
    /// percentage bongPercentageValue0. The rung is read from the save and never written back, so
    /// a second call gives the same value and a higher percentage replaces the old one instead of
    /// compounding on it. It must not call perclickvalueOfprestiage, which calls this method.
    /// </summary>
    public void updateExtra()
    {
        // Integer division drops the fraction, as in perclickvalueOfprestiage. For example, a rung
        // of 20 at 10 percent gives 200 / 100 = 2, so the tap value is 22. At 0 percent, the
        // default for a missing key, the tap value is the rung itself.
        BigInteger extrareputation = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString())), BigInteger.Parse("100"));

        // The sum is held only in perclickvalue and is not saved here, so the field is current
        // only after this method has run.
        perclickvalue = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + extrareputation;
    }

    /// <summary>
    /// Shows the tap value that updateExtra last computed on perclickvalueLabel, formatted the way
    /// the score is.
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        // Values of up to six characters go through CalculationBelow, longer ones through
        // Calculations.
        if (perclickvalue.ToString().Length <= 6)
        {
            // For example, a tap value of 22 has two characters and uses CalculationBelow, while
            // 1234567 has seven and uses Calculations.
            perclickvalueLabel.text = "$ " + CalculationBelow(perclickvalue.ToString());
        }
        else
        {
            perclickvalueLabel.text = "$ " + Calculations(perclickvalue.ToString());
        }
    }
}
