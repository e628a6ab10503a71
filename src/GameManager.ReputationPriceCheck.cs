/*
 * Recomputes 29 stored prices, each held as decimal text in PlayerPrefs, from an integer count
 * stored beside it. The method keeps no state of its own: counts and prices live only in that
 * store, which it reads and writes directly. One private method on the GameManager MonoBehaviour
 * runs 29 independent blocks from top to bottom, and each block reads one count, picks one branch
 * and writes one price string. The counts are only read, so whatever code sets them decides which
 * factor later calls apply. The method writes no starting prices, so every key a chosen branch
 * parses must already hold integer text.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Rewrites each of the 29 stored reputation prices by the click count saved under its paired
    /// key: reputationPrice0 goes with StudentClick, reputationPrice1 with JunkieClick, and so on
    /// up to reputationPrice28 with DrugBaronClick. Nothing records that a price was already
    /// updated, so each call applies the factor again. Two calls with a count of 1 turn 100 into
    /// 400. Prices are kept as decimal strings and worked in BigInteger, so they never overflow
    /// however often they grow. Keys are looked up by their exact strings, so a renamed key reads
    /// the PlayerPrefs default instead of the player's saved value.
    /// </summary>
    void checkforreputation()
    {
         // Student is the only type with three states: 0 keeps the price, 1 doubles it and 2 marks
         // it sold out. It has no 2.5x step, unlike every block below. Any other count, including
         // 3 or a negative value, leaves reputationPrice0 untouched. PlayerPrefs.GetInt returns 0
         // for a key that was never set, so a fresh save takes the keep branch.
         if (PlayerPrefs.GetInt("StudentClick") == 2)
                {
                    // "-" is a display marker, not a number. The parsing branches would throw
                    // FormatException on it, so once a type is sold out its count must not lead
                    // back to them.
                    PlayerPrefs.SetString("reputationPrice0", "-");
                }
                else if (PlayerPrefs.GetInt("StudentClick") == 1)
                {
                    // A count of 1 doubles the price, so "150" is stored back as "300".
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                    // The doubled value is written under the key it came from, so the next call
                    // starts from 300 and, with StudentClick still 1, stores 600. Parse accepts
                    // only plain integer text here, so a stored "1,500" or "150.0" throws before
                    // this write is reached.
                    PlayerPrefs.SetString("reputationPrice0", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("StudentClick") == 0)
                {
                    // Parse followed by ToString keeps the value but rewrites the text in
                    // canonical form, so " +042" is stored as "42". The stored string still has to
                    // parse as an integer. Otherwise Parse throws and every block after this one
                    // is skipped for the call, while the blocks before it have already written
                    // their new prices.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                    // Only the text can change in this write: "007" is stored as "7", while "42"
                    // is written back unchanged. The method never writes StudentClick, so this
                    // branch repeats on every call until other code changes the count.
                    PlayerPrefs.SetString("reputationPrice0", basePrice.ToString());
                }

                // From here on every type has four states: 0 keeps the price, 1 doubles it, 2
                // grows it by 2.5x and 3 marks it sold out with "-". Counts above 3 or below 0
                // leave the price as it is. Only one branch runs per type per call, chosen by the
                // current count.
                if (PlayerPrefs.GetInt("JunkieClick") == 3)
                {
                    // This branch reads nothing from reputationPrice1, so it runs whatever the
                    // stored text is, including a value already set to "-". Calling again with
                    // JunkieClick still 3 rewrites the same marker.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                }
                else if (PlayerPrefs.GetInt("JunkieClick") == 2)
                {
                    // Needs a plain integer string. The "-" marker or any other text makes Parse
                    // throw here.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // Multiplying by 25 before dividing by 10 keeps precision. 7 becomes 175 and
                    // then 17, whereas dividing first would give 0 and then 0.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero, so odd prices lose the half: 101 *
                    // 25 = 2525, and 2525 / 10 = 252 instead of 252.5. Even prices come out exact,
                    // so 100 becomes 250.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    // At a steady count of 2 the truncation compounds across calls: 1250 becomes
                    // 31250 / 10 = 3125 and then 78125 / 10 = 7812, where exact 2.5x steps would
                    // give 7812.5.
                    PlayerPrefs.SetString("reputationPrice1", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("JunkieClick") == 1)
                {
                    // A count of 1 doubles the price, so 1250 becomes 2500.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                    // Doubling is exact at any size and keeps the sign, so 0 stays 0 and -40
                    // becomes -80. A price stored as 0 therefore never grows under either factor.
                    PlayerPrefs.SetString("reputationPrice1", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("JunkieClick") == 0)
                {
                    // The same round trip as for reputationPrice0: the value stays the same and
                    // the text is normalized.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // BigInteger.Parse(string) reads a leading sign using the current culture's
                    // number format, and ToString writes a negative value back with a sign, so
                    // this round trip keeps a negative price negative.
                    PlayerPrefs.SetString("reputationPrice1", basePrice.ToString());
                }


                 // LocalHippyClick drives reputationPrice2 with the same four states as
                 // JunkieClick. 2 applies the 25/10 step and 3 writes "-".
                 if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
                {
                    // After this write the old number is no longer stored anywhere this method
                    // reads, so nothing here can rebuild it from "-".
                    PlayerPrefs.SetString("reputationPrice2", "-");
                }
                else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
                {
                    // The rounding matches the other 2.5x branches: 35 becomes 875 / 10 = 87.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    // The 25 comes from parsing a fixed literal, so it is the same integer on
                    // every call. A price past the int range, such as 4000000000, gives
                    // 100000000000 exactly.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // Truncation toward zero applies to negatives as well: -35 gives -875 / 10 =
                    // -87, not -88.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    // PlayerPrefs keeps one string per key, so this write replaces the previous
                    // price text outright and keeps no earlier value.
                    PlayerPrefs.SetString("reputationPrice2", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
                {
                    // The int 2 is widened to BigInteger before the multiply, so 5000000000
                    // becomes 10000000000 with no loss.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
                    // LocalHippyClick is read but never written in this method, so every call
                    // applies the same factor until other code changes the count.
                    PlayerPrefs.SetString("reputationPrice2", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
                {
                    // If LocalHippyClick goes back to 0 after the price was set to "-", this Parse
                    // meets the marker. The FormatException then stops every block from
                    // reputationPrice3 onward.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    // Writing back even an unchanged value leaves the text in the form ToString
                    // produces, which is the form the 2.5x and doubling branches parse on later
                    // calls.
                    PlayerPrefs.SetString("reputationPrice2", basePrice.ToString());
                }


                // InternClick drives reputationPrice3. A count outside 0 to 3 writes nothing, so
                // the stored text keeps whatever form it had.
                if (PlayerPrefs.GetInt("InternClick") == 3)
                {
                    // All four tests compare one stored count that no branch writes, so their
                    // order does not change which branch runs. Testing 3 first only places the
                    // marker ahead of the numeric cases.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                }
                else if (PlayerPrefs.GetInt("InternClick") == 2)
                {
                    // A count of 2 reached after earlier calls at 1 builds on the doubled price:
                    // 100 becomes 200 at count 1, then 500 at count 2.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // Small prices lose proportionally more: 1 becomes 25 / 10 = 2, and 3 becomes
                    // 75 / 10 = 7, where exact steps would give 2.5 and 7.5.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice3", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("InternClick") == 1)
                {
                    // Two calls at this count multiply the price by 4 and three calls by 8. After
                    // n calls the price is the starting value times 2 to the power n, so 3 becomes
                    // 3072 after ten calls.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("InternClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    // For a count of 0 this block ends with the number it started with. It matters
                    // only for the text form and because it can throw.
                    PlayerPrefs.SetString("reputationPrice3", basePrice.ToString());
                }


                // RunnerClick drives reputationPrice4. The four branches exclude one another, so
                // one call never applies both doubling and 2.5x to the same price.
                if (PlayerPrefs.GetInt("RunnerClick") == 3)
                {
                    // Every type uses the same "-" text when sold out, so the price text alone
                    // does not show which count produced it.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                }
                else if (PlayerPrefs.GetInt("RunnerClick") == 2)
                {
                    // Parse runs before any write to this key, so a FormatException here leaves
                    // reputationPrice4 exactly as it was.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // For non-negative values, dividing by 10 drops the last digit of the product:
                    // 4321 * 25 = 108025, and dropping the 5 leaves 10802.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice4", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("RunnerClick") == 1)
                {
                    // From the same start of 4321 this branch gives 8642, while the 2.5x branch
                    // above gives 10802.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
                    PlayerPrefs.SetString("reputationPrice4", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("RunnerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", basePrice.ToString());
                }


                // ThrusterClick drives reputationPrice5, with 3 marking it sold out.
                if (PlayerPrefs.GetInt("ThrusterClick") == 3)
                {
                    // This block reads only ThrusterClick and reputationPrice5, so its result does
                    // not depend on the blocks above it. Their order matters only because an
                    // exception stops the run.
                    PlayerPrefs.SetString("reputationPrice5", "-");
                }
                else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
                {
                    // 640 becomes 16000 / 10 = 1600, an exact result because 640 is even.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice5", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
                {
                    // 640 doubles to 1280. Doubling never drops digits, so repeated calls at this
                    // count stay exact, unlike the 2.5x branch.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
                    PlayerPrefs.SetString("reputationPrice5", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
                {
                    // GetString is reached only after GetInt has chosen this branch, so a count
                    // outside the four handled values never reads the price.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("reputationPrice5", basePrice.ToString());
                }


                // DeliveryBoyClick drives reputationPrice6. Parse failures here abort the rest of
                // the method, so reputationPrice7 to reputationPrice28 would keep their old values
                // for that call.
                if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
                {
                    // The marker write is the only branch in this block that parses nothing, so a
                    // count of 3 lets the run go on to reputationPrice7 whatever this key holds.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                }
                else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
                {
                    // reputationPrice6 must already hold integer text when DeliveryBoyClick
                    // reaches 2, because this method never seeds a starting price.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // 250 becomes 6250 / 10 = 625, and a second call at count 2 gives 15625 / 10 =
                    // 1562.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice6", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
                {
                    // 625 doubles to 1250. A count of 1 always gives an even result, whatever the
                    // start.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
                    PlayerPrefs.SetString("reputationPrice6", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    // The keep branch can still throw, so a count of 0 is not a guarantee that
                    // this block leaves the later blocks running.
                    PlayerPrefs.SetString("reputationPrice6", basePrice.ToString());
                }


                // CandymanClick drives reputationPrice7.
                if (PlayerPrefs.GetInt("CandymanClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice7", "-");
                }
                else if (PlayerPrefs.GetInt("CandymanClick") == 2)
                {
                    // 8 becomes 200 / 10 = 20, and 9 becomes 225 / 10 = 22, so neighbouring prices
                    // can land further apart than 2.5 units.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice7", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("CandymanClick") == 1)
                {
                    // A price doubled once is even, so a later 2.5x step on it is exact: 9 becomes
                    // 18 here, then 450 / 10 = 45 at count 2.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                    PlayerPrefs.SetString("reputationPrice7", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("CandymanClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationPrice7", basePrice.ToString());
                }


                // PusherClick drives reputationPrice8.
                if (PlayerPrefs.GetInt("PusherClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice8", "-");
                }
                else if (PlayerPrefs.GetInt("PusherClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    // Multiplying first keeps the full value in the product: 12345 * 25 = 308625,
                    // which the next line turns into 30862.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("PusherClick") == 1)
                {
                    // 12345 doubles to 24690, the same digits read as a number twice as large.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
                    PlayerPrefs.SetString("reputationPrice8", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("PusherClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    // A price saved with padding or a plus sign comes back from this Parse and
                    // ToString pair as plain digits.
                    PlayerPrefs.SetString("reputationPrice8", basePrice.ToString());
                }


                // BagmanClick drives reputationPrice9. The index in the price key is the only link
                // between the two keys, so both literals must change together.
                if (PlayerPrefs.GetInt("BagmanClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice9", "-");
                }
                else if (PlayerPrefs.GetInt("BagmanClick") == 2)
                {
                    // 48 becomes 1200 / 10 = 120, which is exact because 48 is even.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("BagmanClick") == 1)
                {
                    // 120 doubles to 240, and a second call at count 1 gives 480.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("BagmanClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", basePrice.ToString());
                }


                // SchwagDealerClick drives reputationPrice10.
                if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice10", "-");
                }
                else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
                {
                    // Only even prices grow exactly here, because price * 25 is a multiple of 10
                    // exactly when the price is even: 64 gives 160, but 65 gives 162.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", basePrice.ToString());
                }


                // StreetCornerSalesmanClick drives reputationPrice11.
                if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice11", "-");
                }
                else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
                {
                    // Size is no limit: 1000000000000, already past the int range, becomes
                    // 2500000000000 exactly.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
                {
                    // 1000000000000 doubles to 2000000000000, and the written text grows by a
                    // digit only when the doubled value crosses a power of ten.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", basePrice.ToString());
                }


                // EliteSalesmanClick drives reputationPrice12.
                if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice12", "-");
                }
                else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // 77 * 25 = 1925, and dividing by 10 gives 192, so the price grows by 115
                    // rather than 115.5.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
                {
                    // 192 doubles to 384. Starting from 77, a call at count 1 followed by one at
                    // count 2 gives 154 and then 385.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", basePrice.ToString());
                }


                // FriendlyStrangerClick drives reputationPrice13.
                if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice13", "-");
                }
                else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // Three calls at count 2 from 100 give 250, 625 and 1562 (15625 / 10). Exact
                    // steps would give 1562.5, a factor of 15.625.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
                {
                    // Three calls at count 1 from 100 give 800, about half of what three 2.5x
                    // steps give.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", basePrice.ToString());
                }

                // SmallTimeGrowerClick drives reputationPrice14.
                if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice14", "-");
                }
                else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // 11 becomes 275 / 10 = 27, and 13 becomes 325 / 10 = 32, each losing half a
                    // unit.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
                {
                    // 11 doubles to 22, and 13 doubles to 26.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
                    PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("reputationPrice14", basePrice.ToString());
                }

                // EliteGrowerClick drives reputationPrice15.
                if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice15", "-");
                }
                else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // 400 becomes 10000 / 10 = 1000 with no remainder.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
                {
                    // 400 doubles to 800.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("reputationPrice15", basePrice.ToString());
                }

                // HustlerClick drives reputationPrice16.
                if (PlayerPrefs.GetInt("HustlerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice16", "-");
                }
                else if (PlayerPrefs.GetInt("HustlerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // Each call at this count multiplies the price by about 2.5, so five calls
                    // give about 97.7 times the price and the text gains roughly two digits.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("HustlerClick") == 1)
                {
                    // Ten calls at count 1 multiply the price by 1024, so the text gains about
                    // three digits.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
                    PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("HustlerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationPrice16", basePrice.ToString());
                }
  
                // EnterprenurClick drives reputationPrice17. The key is read exactly as spelled
                // here and must match the name the count is saved under.
                if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice17", "-");
                }
                else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
                {
                    // This branch parses reputationPrice17 only after "EnterprenurClick" reads 2.
                    // A count stored under any other spelling reads as the default and selects the
                    // keep branch instead.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
                    PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", basePrice.ToString());
                }
    
                // VeteranClick drives reputationPrice18.
                if (PlayerPrefs.GetInt("VeteranClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice18", "-");
                }
                else if (PlayerPrefs.GetInt("VeteranClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    // 2 becomes 50 / 10 = 5 and 15 becomes 375 / 10 = 37.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("VeteranClick") == 1)
                {
                    // 15 doubles to 30, so a later 2.5x step gives 75 exactly.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
                    PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("VeteranClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", basePrice.ToString());
                }
   
                // WeedConnoisseurClick drives reputationPrice19.
                if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice19", "-");
                }
                else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
                {
                    // 1000 at a steady count of 2 gives 2500, 6250 and then 15625 over three
                    // calls, all exact while the price stays even.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
                {
                    // 1000 doubles to 2000. The result stays exact at any count of calls.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    PlayerPrefs.SetString("reputationPrice19", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("reputationPrice19", basePrice.ToString());
                }

                // HighRollerClick drives reputationPrice20.
                if (PlayerPrefs.GetInt("HighRollerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice20", "-");
                }
                else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    // 1001 * 25 = 25025, which this Divide turns into 2502, dropping the remainder
                    // of 5.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
                {
                    // 1001 doubles to 2002. One step at count 1 followed by one at count 2 gives
                    // 5005 exactly.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                    PlayerPrefs.SetString("reputationPrice20", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("reputationPrice20", basePrice.ToString());
                }

                // ProfessionalClick drives reputationPrice21.
                if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice21", "-");
                }
                else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // As in every block, the product is parsed, multiplied and divided before the
                    // write, so a failure leaves reputationPrice21 untouched.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("reputationPrice21", basePrice.ToString());
                }

                // MainstreamSellerClick drives reputationPrice22.
                if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice22", "-");
                }
                else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    // 200 becomes 5000 / 10 = 500.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", basePrice.ToString());
                }

                // DrugTraffickerClick drives reputationPrice23.
                if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice23", "-");
                }
                else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    // 6 becomes 150 / 10 = 15, an exact result from an even price.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", basePrice.ToString());
                }
 
                // DopePeddlerClick drives reputationPrice24.
                if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice24", "-");
                }
                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    // 33 becomes 825 / 10 = 82, losing half a unit.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("reputationPrice24", basePrice.ToString());
                }

                // FullTimeSupplierClick drives reputationPrice25.
                if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice25", "-");
                }
                else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    // 1 becomes 25 / 10 = 2, so at a steady count of 2 the price grows 1, 2, 5,
                    // 12, 30.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                    PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("reputationPrice25", basePrice.ToString());
                }
 
                // KingpinClick drives reputationPrice26.
                if (PlayerPrefs.GetInt("KingpinClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice26", "-");
                }
                else if (PlayerPrefs.GetInt("KingpinClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    // 10 becomes 250 / 10 = 25.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice26", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("KingpinClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
                    PlayerPrefs.SetString("reputationPrice26", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("KingpinClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", basePrice.ToString());
                }

                // DrugLordClick drives reputationPrice27.
                if (PlayerPrefs.GetInt("DrugLordClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice27", "-");
                }
                else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    // 20 becomes 500 / 10 = 50.
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    PlayerPrefs.SetString("reputationPrice27", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("reputationPrice27", basePrice.ToString());
                }

                // DrugBaronClick drives reputationPrice28, the last pair. Its 2.5x branch
                // truncates the same way: 999 becomes 24975 / 10 = 2497.
                if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
                {
                    PlayerPrefs.SetString("reputationPrice28", "-");
                }
                else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
                {
                    // This is the last Parse in the method, so reputationPrice28 is updated only
                    // when every block above it finished without a FormatException.
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    BigInteger priceTimes25 = BigInteger.Multiply(basePrice, BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice28", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
                {
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
                    PlayerPrefs.SetString("reputationPrice28", newPrice.ToString());
                }
                else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
                {
                    BigInteger basePrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    // This is the method's last write. PlayerPrefs.Save is not called here, so
                    // these writes stay in the in-memory preferences until Unity next saves them,
                    // for example on a normal quit.
                    PlayerPrefs.SetString("reputationPrice28", basePrice.ToString());
                }
    }
}
