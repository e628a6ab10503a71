/*
 * Sells seven prestige upgrades for bongs through a confirm popup, and keeps the territory income
 * and price labels current after a purchase. BongMenuYesClick runs every block whose bongMenuNBool
 * flag is set. Each block charges the upgrade's price, raises that price and its percentage by 5,
 * grows its progress bar, and logs a one-time analytics event per level. Some blocks then apply
 * the upgrade's effect, and every block clears its own flag. All progress lives in PlayerPrefs,
 * and each value is read back from there after it is written, so the labels show what was saved.
 * BongMenuNoClick clears every flag without charging anything, and both methods close the popup.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Applies the pending purchase. The seven blocks are separate if statements, not else-ifs, so
    /// when several flags are set, each upgrade is bought in turn from index 0 to 6, and each
    /// charge comes off the balance the previous one left. With no flag set, the method only closes
    /// the popup.
    /// </summary>
    public void BongMenuYesClick()
    {
        if (bongMenu1Bool == true)
        {
            // Charges the price as it stands before it is raised, so the player pays the old
            // price. Example: 40 bongs and a price of 10 leave 30.
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            // The price rises by a flat 5 per purchase (10, 15, 20 and so on), so the label shows
            // the cost of the next purchase.
            int newPrice = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", newPrice);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            // The bonus also grows by a flat 5 points per purchase, so after n purchases from 0 it
            // is 5n percent. This label shows it with a plus sign.
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", newPercentage);
            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString()+"%";
            // Disabling and then re-enabling the bar object makes Unity run its components'
            // OnDisable and OnEnable, so anything that starts on enable plays again for the new
            // level.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // bongBarValue0 counts the purchases of this upgrade and serves as its level in the
            // bar width and the analytics key.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0")+1);
            // The bar's x scale is 35 per level, so level 3 gives a scale of 105.
            PrestigeBar[0].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue0")), 1, 1);
            // Runs after the new percentage and level are saved.
            updateExtra();
            // The per-level prestigemenu_1.earth_lvl_ key works as a sent-once marker. The event
            // for a level is sent only while its key reads 0, and the key is then set to 1, so
            // each level's event goes out at most once per saved data.
            if(PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_"+PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0").ToString());
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0").ToString(), 1);
            }
            commonlabelterrotriesvalues();
            // Clearing the flag limits this block to one run per confirmation.
            bongMenu1Bool = false;
        }
        // Follows the same steps as the first upgrade, with index 1, but calls no effect method
        // after the bar.
        if (bongMenu2Bool == true)
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", newPrice);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", newPercentage);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString()+"%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue1")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1").ToString());
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1").ToString(), 1);
            }
            bongMenu2Bool = false;
        }
        // Follows the same steps again with index 2, also with no effect call.
        if (bongMenu3Bool == true)
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", newPrice);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", newPercentage);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString()+"%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue2")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2").ToString());
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2").ToString(), 1);
            }
            bongMenu3Bool = false;
        }
        // Index 3 sets the percentage that FuntimerExtra adds to the territory income.
        if (bongMenu4Bool == true)
        
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", newPrice);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", newPercentage);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() +"%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);

            PrestigeBar[3].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue3")), 1, 1);
            // FuntimerExtra has to run before commonlabelterritoryvalues, so that the label shows
            // the income with the new percentage rather than the previous one.
            FuntimerExtra();
            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3").ToString());
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3").ToString(), 1);
            }
            commonlabelterritoryvalues();
            bongMenu4Bool = false;
        }
        // Indices 4 to 6 show their percentage with a minus sign; indices 4 and 6 take it off
        // prices.
        if (bongMenu5Bool == true)
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", newPrice);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", newPercentage);
            PrestigeLevelPercent[4].text ="- "+ PlayerPrefs.GetInt("bongPercentageValue4").ToString()+"%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);

            PrestigeBar[4].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue4")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4").ToString());
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4").ToString(), 1);
            }

            // Rebuilds each of the 29 territory prices from its base price, territoriesPriceBong.
            // That base is never written here, so a new discount replaces the old one instead of
            // stacking on it. The discounted base is then doubled once per territory level.
            // Example: a base of 200 at 15% gives 200*15/100 = 30 off, leaving 170, and at level 3
            // that becomes 170*8 = 1360.
            for (int i = 0; i < 29; i++)
            {
                BigInteger priceTimesPercent, discount, discountedPrice, levelPrice;
                // A missing or non-numeric saved string makes BigInteger.Parse or int.Parse throw,
                // which ends the method with this flag still set and the popup still open.
                priceTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                // BigInteger division truncates, so the discount rounds down and the discounted
                // price keeps the remainder.
                discount = BigInteger.Divide(priceTimesPercent, BigInteger.Parse("100"));
                discountedPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - discount;
                levelPrice = discountedPrice * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                // The price is saved before the label reads it back, so the label always matches
                // the stored value.
                PlayerPrefs.SetString("territoriesPrice" + i, levelPrice.ToString());
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            }
            bongMenu5Bool = false;
        }
        if (bongMenu6Bool == true)
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue5") + 5;
            PlayerPrefs.SetInt("bongPriceValue5", newPrice);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", newPercentage);
            PrestigeLevelPercent[5].text = "- "+ PlayerPrefs.GetInt("bongPercentageValue5").ToString()+"%";
            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);

            PrestigeBar[5].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue5")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5").ToString());
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5").ToString(), 1);
            }
            // Index 5 applies its effect through reputationPlayerperfs, after its new percentage
            // and level are saved.
            reputationPlayerperfs();
            bongMenu6Bool = false;
        }
        if (bongMenu7Bool == true)
        {
            int remainingBongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", remainingBongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int newPrice = PlayerPrefs.GetInt("bongPriceValue6") + 5;
            PlayerPrefs.SetInt("bongPriceValue6", newPrice);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            int newPercentage = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", newPercentage);
            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString()+"%";
            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);

            PrestigeBar[6].transform.localScale = new Vector3(35 * (PlayerPrefs.GetInt("bongBarValue6")), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6").ToString());
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6").ToString(), 1);
            }
            // Performs the same discount rebuild as the territory loop, this time for the 29
            // operations, using operationsPriceBong as the base and operationsLevel as the
            // doubling exponent.
            for (int i = 0; i < 29; i++)
            {
                BigInteger priceTimesPercent, discount, discountedPrice, levelPrice;
                priceTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
                discount = BigInteger.Divide(priceTimesPercent, BigInteger.Parse("100"));
                discountedPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - discount;
                levelPrice = discountedPrice * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
                PlayerPrefs.SetString("operationsPrice" + i, levelPrice.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            }
            bongMenu7Bool = false;
        }
        // Closes the popup once every pending purchase has been applied.
        bongmenupopup.SetActive(false);

    }
    /// <summary>
    /// Cancels the purchase by clearing all seven flags, so a later confirmation cannot apply an
    /// earlier choice, and closes the popup without charging anything.
    /// </summary>
    public void BongMenuNoClick()
    {
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        bongmenupopup.SetActive(false);

    }


    /// <summary>
    /// The territory income as it is earned: territorytotal with prestige upgrade 3's percentage
    /// added once. FuntimerExtra recomputes it and commonlabelterritoryvalues shows it.
    /// </summary>
    BigInteger territoryincome = 0;

    /// <summary>
    /// The label that shows the territory income.
    /// </summary>
    public UILabel territorytotalLabel;

    /// <summary>
    /// Recomputes the territory income from territorytotal, the income before any bonus, and
    /// prestige upgrade 3's percentage bongPercentageValue3. territorytotal is never written back,
    /// so a second call gives the same value and a higher percentage replaces the old one instead
    /// of compounding on it. The callers save territorytotal and reload the field before this runs.
    /// </summary>
    public void FuntimerExtra()
    {
        // Multiplying before dividing by 100 keeps precision, and the division rounds down.
        // Example: an income of 1000 at 15% gives 1000*15/100 = 150 more, so 1150.
        BigInteger territoryBonus = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString())), BigInteger.Parse("100"));

        // The result is held only in the field; nothing here saves it to PlayerPrefs.
        territoryincome = BigInteger.Parse(territorytotal) + territoryBonus;
    }

    /// <summary>
    /// Shows the territory income that FuntimerExtra last computed on territorytotalLabel, formatted
    /// the way the score is, and the saved price of each of the 29 territories on its label.
    /// </summary>
    public void commonlabelterritoryvalues()
    {
        // Values of up to six characters go through CalculationBelow, longer ones through
        // Calculations.
        if (territoryincome.ToString().Length <= 6)
        {
            // Both branches prefix the formatted income with "$ ".
            territorytotalLabel.text = "$ " + CalculationBelow(territoryincome.ToString());
        }
        else
        {
            territorytotalLabel.text = "$ " + Calculations(territoryincome.ToString());
        }
        // A territory price is saved once prestige upgrade 4 has rebuilt it; until then the key
        // is empty and so is the label.
        for (int i = 0; i < 29; i++)
        {
            // territoriesPrice must hold at least 29 labels, the same count that the index-4
            // upgrade's loop writes.
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
        }
    }
}
