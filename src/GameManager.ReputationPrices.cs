/*
 * Rebuilds the 29 reputation rank prices and shows them. Prices are kept in PlayerPrefs as decimal
 * strings and go through BigInteger, so they can grow past the range of any fixed-width integer.
 * All state passes through PlayerPrefs keys, not fields. reputationPlayerperfs first overwrites
 * each "reputationPrice" + i with a discounted copy of its base. checkforreputationonlyonce then
 * scales each of those values in place by that rank's "...Click" counter, and last the labels are
 * filled from the keys. Because the scaling multiplies whatever is stored, it has to run straight
 * after the overwrite; run alone, it would scale an already scaled price again.
 */
using System.Numerics;

using UnityEngine;
using System.Text;


public partial class GameManager : MonoBehaviour
{
        /// <summary>
        /// Reads each rank's click counter and rewrites that rank's price key in place. Counter 1
        /// stores twice the current value, 2 stores five times it, the rank's final value stores
        /// "-", and 0 stores it unchanged. Since it works from the stored value, two calls in a row
        /// would give four times instead of twice, and a stored "-" reaching a Parse would throw
        /// FormatException. reputationPlayerperfs avoids both by resetting every key first.
        /// Counters are read with GetInt, so a missing key counts as 0.
        /// </summary>
        void checkforreputationonlyonce()
    {
        // Student has one step fewer than every other rank. Counter 2 is already its last value
        // and turns the price into "-". A value of 3, or any other number not listed here, matches
        // no branch and leaves the discounted base from reputationPlayerperfs in place.
        if(PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // After this no branch in this call reads key 0 again, so the "-" reaches the label
            // loop as written, and the next reputationPlayerperfs run writes a number back before
            // this method reads the key again.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if(PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Step 1 doubles the value just reset by reputationPlayerperfs. Example: base 1200 at
            // 25% off loses 300 and resets to 900, which is stored here as 1800. Parse accepts
            // only an integer string, so the key must hold one at this point.
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice0", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Counter 0 is also what GetInt returns for a key that was never set. Parsing and
            // storing the price again keeps the same number, written in BigInteger's plain decimal
            // form.
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", basePrice.ToString());
        }

        // Junkie and every rank after it use four steps on one pattern, with 3 as the last: 3
        // gives "-", 2 gives five times the reset price, 1 gives twice it, and 0 gives the price
        // itself. The tests are exact equalities, so each rank takes at most one branch, and a
        // counter outside 0 to 3 leaves the reset price.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            // No later branch in this call reads key 1, so the "-" reaches the label loop intact.
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // Multiplying by 50 and then dividing by 10 gives exactly five times the price: any
            // integer times 50 is a multiple of 10, so Divide has nothing to truncate. Example:
            // 340 becomes 17000, then 1700.
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("50"));
            // The factor applies to the reset price, not to the doubled one, so step 2 is 2.5
            // times step 1. For the same reset price of 340, step 1 stores 680 and step 2 stores
            // 1700.
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Step 1 runs on its own, not after step 0, so the stored price is twice the reset
            // value and nothing more.
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice1", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", basePrice.ToString());
        }

                // LocalHippy drives index 2 with the same four steps. Example: base 1000 at 10%
                // off resets to 900. Counter 1 then stores 1800, counter 2 stores 4500, and
                // counter 3 stores "-".
                if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if(PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
           BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice2", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", basePrice.ToString());
        }

        // Intern drives index 3. Each block reads and writes only its own click key and price key,
        // so the blocks could run in any order and still give the same prices.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", newPrice.ToString());
        }
            else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
           BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
           BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice3", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", basePrice.ToString());
        }

                // Runner drives index 4. Example: base 2500 at 20% off loses 500 and resets to
                // 2000. Counter 2 turns that into 2000*50 = 100000, and dividing by 10 gives
                // 10000.
                if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if(PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", newPrice.ToString());
        }
        else if(PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice4", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", basePrice.ToString());
        }

        // Thruster drives index 5. On a small base, the floor in the discount shows. Example: base
        // 7 at 15% gives 105/100 = 1 off, so the price resets to 6, and counter 1 stores 12.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if(PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
           BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
           BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice5", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", basePrice.ToString());
        }

        // DeliveryBoy drives index 6. GetInt is called again for every test in the chain, but
        // nothing changes the counter in between, so the chain acts like a single switch on one
        // value.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice6", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", basePrice.ToString());
        }

        // Candyman drives index 7. Example: with the percentage at 0, or its key absent, the reset
        // price equals the base. For a base of 5000, counter 2 stores 25000.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if(PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
           BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
           BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice7", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", basePrice.ToString());
        }

        // Pusher drives index 8. Example: base 64 at 50% off resets to 32. Counter 1 stores 64, so
        // at that step the price equals the undiscounted base.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if(PlayerPrefs.GetInt("PusherClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice8", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", basePrice.ToString());
        }

        // Bagman drives index 9. Example: base 150 at 33% gives 4950/100 = 49 off (49.5 rounded
        // down), so the price resets to 101, and counter 2 stores 505.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice9", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", basePrice.ToString());
        }
 
        // SchwagDealer drives index 10. Price key indexes follow the block order from 0 to 28,
        // which lets reputationPlayerperfs reach each one with its loop counter.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if(PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", basePrice.ToString());
        }
  
        // StreetCornerSalesman drives index 11. Example: base 12000 at 5% off loses 600 and resets
        // to 11400. Counter 1 stores 22800 and counter 2 stores 57000.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if(PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
     BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", basePrice.ToString());
        }

        // EliteSalesman drives index 12. BigInteger arithmetic has no fixed width, so even a base
        // with dozens of digits is scaled by exactly 2 or 5.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if(PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", basePrice.ToString());
        }
               
        // FriendlyStranger drives index 13. Example: base 9 at 50% gives 450/100 = 4 off, so the
        // price resets to 5, and counter 2 stores 25.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", basePrice.ToString());
        }

                 // SmallTimeGrower drives index 14. Example: base 800 at 25% off resets to 600.
                 // Counter 1 stores 1200 and counter 2 stores 3000.
                 if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
        }
        else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", basePrice.ToString());
        }

                // EliteGrower drives index 15. The 0 branch parses the stored text again, so a
                // non-integer in the key throws even when the counter asks for no change.
                if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", basePrice.ToString());
        }
        // Hustler drives index 16. Example: base 20000 at 12% gives 2400 off, so the price resets
        // to 17600, and counter 2 stores 88000.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", basePrice.ToString());
        }

                        // Enterprenur drives index 17. Its counter is read under the key
                        // "EnterprenurClick" exactly as spelled. A key that was never written
                        // reads as 0 and keeps the reset price.
                        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", basePrice.ToString());
        }

        // Veteran drives index 18. Example: base 333 at 30% gives 9990/100 = 99 off, so the price
        // resets to 234, and counter 1 stores 468.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", basePrice.ToString());
        }

                // WeedConnoisseur drives index 19. Example: base 45000 at 40% off loses 18000 and
                // resets to 27000. Counter 2 stores 135000.
                if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", basePrice.ToString());
        }

        // HighRoller drives index 20. Example: base 1 at any percentage below 100 loses 0 to the
        // floor and stays 1. Counter 2 stores 5.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", basePrice.ToString());
        }

                // Professional drives index 21. Example: base 600 at 50% off resets to 300.
                // Counter 1 stores 600 and counter 2 stores 1500.
                if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", basePrice.ToString());
        }

                // MainstreamSeller drives index 22. Example: a base of 1000000000000 at 10% off
                // resets to 900000000000. Counter 2 stores 4500000000000, which is past the range
                // of int but exact as a BigInteger.
                if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", basePrice.ToString());
        }

                                // DrugTrafficker drives index 23. The counter only picks the step.
                                // The amount still comes from the base and percentage keys read in
                                // reputationPlayerperfs.
                                if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", basePrice.ToString());
        }

               // DopePeddler drives index 24. Example: base 250 at 8% gives 2000/100 = 20 off, so
               // the price resets to 230. Counter 1 stores 460 and counter 2 stores 1150.
               if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", basePrice.ToString());
        }

                // FullTimeSupplier drives index 25. Example: base 75 at 1% gives 75/100 = 0 off,
                // so the price stays 75, and counter 2 stores 375.
                if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", basePrice.ToString());
        }

        // Kingpin drives index 26. Example: base 3000000 at 20% off resets to 2400000, and counter
        // 1 stores 4800000.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice26", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", basePrice.ToString());
        }

                // DrugLord drives index 27. Example: base 99 at 99% gives 9801/100 = 98 off, so
                // the price resets to 1, and counter 2 stores 5.
                if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice27", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", basePrice.ToString());
        }

                // DrugBaron drives index 28, the last rank. The loops in reputationPlayerperfs
                // stop before 29, so this is the highest index they reset and display.
                if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            BigInteger priceTimes50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("50"));
            BigInteger newPrice = BigInteger.Divide(priceTimes50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
             BigInteger newPrice = basePrice * 2;
            PlayerPrefs.SetString("reputationPrice28", newPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", basePrice.ToString());
        }
    }

    /// <summary>
    /// Applies prestige upgrade 5 (bongPercentageValue5) to every reputation price, the way
    /// BongMenuYesClick applies upgrades 4 and 6 to the territory and operation prices. Each price is
    /// rebuilt from the rank's stored base in "reputationPriceBong" + i, not from the current price,
    /// so discounts never stack. checkforreputationonlyonce then moves each rebuilt price up its
    /// rank's ladder to the step its "...Click" key has reached (the base, double, five times, or
    /// "-" once the rank is finished), as the handlers raise it, and the labels show the result.
    /// </summary>
    public void reputationPlayerperfs()
    {
        // Ranks 0 to 28, as in checkforreputationonlyonce. Every base key must hold an integer or
        // Parse throws.
        for (int i = 0; i < 29; i++)
        {
            // These are declared fresh in each iteration, so each rank's figures start anew. The
            // percentage key is read as an int and passed through its decimal text to become a
            // BigInteger factor.
            BigInteger priceTimesPercent, discount, discountedPrice;
            // The discount rounds down, as for territories and operations. Example: base 400 at
            // 15% gives 400*15/100 = 60 off, so 340, and Junkie's step 1 then doubles it to 680.
            priceTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue5").ToString()));
            // Divide truncates toward zero, which for a non-negative base and percentage is the
            // floor. At 0% the discount is 0 and the price equals the base.
            discount = BigInteger.Divide(priceTimesPercent, BigInteger.Parse("100"));
            // The base is parsed again from the same key, so the result is base minus discount.
            // Example: base 999 at 7% gives 6993/100 = 69 off, so 930.
            discountedPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPriceBong" + i)) - discount;
            // Overwriting the price key discards whatever the last run left there, whether a "-"
            // or a doubled or fivefold value. This lets checkforreputationonlyonce scale each
            // price from its discounted base.
            PlayerPrefs.SetString("reputationPrice" + i, discountedPrice.ToString());
        }
        // Called once, right after every price was set back to its discounted base, so each
        // ladder step is applied exactly once.
        checkforreputationonlyonce();
        // Labels are filled only after the step scaling, so they show the scaled price or "-", not
        // the discounted base. Label index i matches price key i.
        for (int i = 0; i < 29; i++)
        {
            // Calculations returns the "-" of a finished rank unchanged.
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
        }
    }
}
