/*
 * Handles the best-deal purchase. After the store confirms, it adds a tiered bonus to the score,
 * doubles every saved territory and building benefit, the territory total and the operation
 * totals, turns off ads and shows the result popup. All of this state is kept in PlayerPrefs as
 * base-10 integer strings; each value is parsed to BigInteger, changed and written back, and the
 * territorytotal field is kept in step with its key. The display refresh is left to
 * CalculationBelow or Calculations, FuntimerExtra, commonlabelterritoryvalues and
 * commonlabeloperationvalues, and each is called only after the values it reads have been saved.
 * The score tiers match the starter pack, but the bonuses added at each tier are larger.
 */
using UnityEngine;

using UnityEngine.Analytics;







using Prime31;

public partial class GameManager : MonoBehaviour

{

	/// <summary>
	/// Buys the best-deal product and, on success, applies every reward in sequence inside the
	/// purchase callback. The wait screen is shown before the store call; the callback hides it on
	/// failure, and on success once the score update is done.
	/// </summary>
	public void bestDealNoAutoClickerClick()//bestdeal popup0

	{

		// The wait popup is shown before anything else. On the success path it is hidden several
		// times, first right after the boosted score is displayed.
		storewaitPopUp.SetActive(true);

		// This event counts attempts, so it fires before the store responds, whether or not the
		// purchase succeeds.
		Analytics.CustomEvent("bestdealnacsocialtycoon.earth");

		// The product id and the analytics event names are separate strings, so changing one does
		// not change the other.
		string productId = "bestdealsocialbook";

		// The store result arrives through this callback; productId is captured so the log line
		// can name the product.
		IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>

		{

			// The same log line is written for both outcomes, with the product id and the bool
			// result.
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			// Success and failure are handled by two separate ifs on the same bool, so exactly one
			// of them runs for each store answer.
			if(didSucceed){

				// The boost tier is picked from the saved score. Each upper bound is inclusive, so
				// a score of exactly 20000000000 still gets the first tier. A negative score
				// matches no branch and is left unchanged. The key must hold a base-10 integer
				// string, or BigInteger.Parse throws before any reward is saved.
				if((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000"))){//1billion

					// Example: a saved score of 5000000000 becomes 6000000000.
					scoreWithBestDeal = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					// The sum is held in the scoreWithBestDeal class field, which keeps the last
					// boosted value after the callback ends. It is written back as a decimal
					// string, so later Parse calls on this key can read it.
					PlayerPrefs.SetString("gamescore", scoreWithBestDeal.ToString());

				}else if((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000"))){//1Quadrillion

					// Example: a score of 30000000000 gets 1000000000000000 added, giving
					// 1000030000000000.
					scoreWithBestDeal = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					// Each condition parses the saved key again rather than reusing an earlier
					// parse. The value has not changed yet at this point, because only the
					// matching branch writes it.
					PlayerPrefs.SetString("gamescore", scoreWithBestDeal.ToString());

				}else if((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000"))){//100 Quintillion

					// Third tier example: a score of 20000000000000001 plus 100000000000000000000
					// gives 100020000000000000001.
					scoreWithBestDeal = System.Numerics.BigInteger.Parse("100000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					PlayerPrefs.SetString("gamescore", scoreWithBestDeal.ToString());

				}else if((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000"))){//100 Septillion

					// Fourth tier example: 30000000000000000000000 plus
					// 100000000000000000000000000 gives 100030000000000000000000000.
					scoreWithBestDeal = System.Numerics.BigInteger.Parse("100000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					PlayerPrefs.SetString("gamescore", scoreWithBestDeal.ToString());

				}else if((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000"))){//100 Nonillion

					// This last tier has no upper bound, so every score above
					// 20000000000000000000000000000 takes it. BigInteger does not overflow, so the
					// sum is always exact.
					scoreWithBestDeal = System.Numerics.BigInteger.Parse("100000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

					// Any score in this tier is far longer than six characters, so its label
					// always goes through Calculations.
					PlayerPrefs.SetString("gamescore", scoreWithBestDeal.ToString());

				}

				// The label is read back from PlayerPrefs after the boost was saved, so it shows
				// the boosted score. Strings of six characters or fewer, such as "999999", go
				// through CalculationBelow; longer ones go through Calculations.
				if(PlayerPrefs.GetString("gamescore").Length <= 6){

					gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));

				}else{

					gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));

				}

				// This is the first point on the success path where the wait popup is hidden; the
				// later hides leave it hidden.
				storewaitPopUp.SetActive(false);

				// noFbiOnpurchase is set to 1 here and twice more further down. The value never
				// changes, so the repeats have no extra effect.
				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				// Each of the 29 territory keys, 0 through 28, is doubled by adding the value to
				// itself, for example 150 becomes 300. Every key must already hold an integer
				// string, or Parse throws and the keys after it keep their old values.
				System.Numerics.BigInteger totalterritories0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));//territory0

				// The doubled value is written before the next key is read, so each key is saved
				// on its own. A value of 0 stays 0, and a negative value doubles its magnitude and
				// stays negative.
				PlayerPrefs.SetString("territoriesBenifit0", totalterritories0.ToString());

				System.Numerics.BigInteger totalterritories1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));//territory 1

				PlayerPrefs.SetString("territoriesBenifit1", totalterritories1.ToString());

				System.Numerics.BigInteger totalterritories2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));//territory 2

				PlayerPrefs.SetString("territoriesBenifit2", totalterritories2.ToString());

				System.Numerics.BigInteger totalterritories3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));//territory 3

				PlayerPrefs.SetString("territoriesBenifit3", totalterritories3.ToString());

				System.Numerics.BigInteger totalterritories4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));//territory 4

				PlayerPrefs.SetString("territoriesBenifit4", totalterritories4.ToString());

				System.Numerics.BigInteger totalterritories5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));//territory 5

				PlayerPrefs.SetString("territoriesBenifit5", totalterritories5.ToString());

				System.Numerics.BigInteger totalterritories6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));//territory 6

				PlayerPrefs.SetString("territoriesBenifit6", totalterritories6.ToString());

				System.Numerics.BigInteger totalterritories7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));//territory 7

				PlayerPrefs.SetString("territoriesBenifit7", totalterritories7.ToString());

				System.Numerics.BigInteger totalterritories8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));//territory 8

				PlayerPrefs.SetString("territoriesBenifit8", totalterritories8.ToString());

				System.Numerics.BigInteger totalterritories9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));//territory 9

				PlayerPrefs.SetString("territoriesBenifit9", totalterritories9.ToString());

				// Keys 10 through 28 repeat the same self-addition. The trailing comments on each
				// line just give the index.
				System.Numerics.BigInteger totalterritories10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));//territory 10

				PlayerPrefs.SetString("territoriesBenifit10", totalterritories10.ToString());

				System.Numerics.BigInteger totalterritories11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));//territory 11

				PlayerPrefs.SetString("territoriesBenifit11", totalterritories11.ToString());

				System.Numerics.BigInteger totalterritories12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));//territory 12

				PlayerPrefs.SetString("territoriesBenifit12", totalterritories12.ToString());

				System.Numerics.BigInteger totalterritories13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));//territory 13

				PlayerPrefs.SetString("territoriesBenifit13", totalterritories13.ToString());

				System.Numerics.BigInteger totalterritories14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));//territory 14

				PlayerPrefs.SetString("territoriesBenifit14", totalterritories14.ToString());

				System.Numerics.BigInteger totalterritories15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));//territory 15

				PlayerPrefs.SetString("territoriesBenifit15", totalterritories15.ToString());

				System.Numerics.BigInteger totalterritories16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));//territory 16

				PlayerPrefs.SetString("territoriesBenifit16", totalterritories16.ToString());

				System.Numerics.BigInteger totalterritories17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));//territory 17

				PlayerPrefs.SetString("territoriesBenifit17", totalterritories17.ToString());

				System.Numerics.BigInteger totalterritories18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));//territory 18

				PlayerPrefs.SetString("territoriesBenifit18", totalterritories18.ToString());

				System.Numerics.BigInteger totalterritories19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));//territory 19

				PlayerPrefs.SetString("territoriesBenifit19", totalterritories19.ToString());

				System.Numerics.BigInteger totalterritories20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));//territory 20

				PlayerPrefs.SetString("territoriesBenifit20", totalterritories20.ToString());

				System.Numerics.BigInteger totalterritories21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));//territory 21

				PlayerPrefs.SetString("territoriesBenifit21", totalterritories21.ToString());

				System.Numerics.BigInteger totalterritories22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));//territory 22

				PlayerPrefs.SetString("territoriesBenifit22", totalterritories22.ToString());

				System.Numerics.BigInteger totalterritories23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));//territory 23

				PlayerPrefs.SetString("territoriesBenifit23", totalterritories23.ToString());

				System.Numerics.BigInteger totalterritories24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));//territory 24

				PlayerPrefs.SetString("territoriesBenifit24", totalterritories24.ToString());

				System.Numerics.BigInteger totalterritories25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));//territory 25

				PlayerPrefs.SetString("territoriesBenifit25", totalterritories25.ToString());

				System.Numerics.BigInteger totalterritories26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));//territory 26

				PlayerPrefs.SetString("territoriesBenifit26", totalterritories26.ToString());

				System.Numerics.BigInteger totalterritories27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));//territory 27

				PlayerPrefs.SetString("territoriesBenifit27", totalterritories27.ToString());

				// Only territory indexes 0 through 28 are covered here, so a key with a higher
				// index is not changed by this purchase.
				System.Numerics.BigInteger totalterritories28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));//territory 28

				PlayerPrefs.SetString("territoriesBenifit28", totalterritories28.ToString());

				// Multiplying by 2 gives the same doubling as the additions above, for example 75
				// becomes 150. These keys are written one by one, so a throw partway leaves
				// earlier ones doubled and later ones not.
				System.Numerics.BigInteger totaldoubleterritories0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))*System.Numerics.BigInteger.Parse("2");//territory0

				// Each doubled building value is saved as a decimal string right after it is
				// computed, keeping the same key name.
				PlayerPrefs.SetString("doubleterritoriesBenifit0", totaldoubleterritories0.ToString());

				System.Numerics.BigInteger totaldoubleterritories1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"))*System.Numerics.BigInteger.Parse("2");//territory 1

				PlayerPrefs.SetString("doubleterritoriesBenifit1", totaldoubleterritories1.ToString());

				System.Numerics.BigInteger totaldoubleterritories2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"))*System.Numerics.BigInteger.Parse("2");//territory 2

				PlayerPrefs.SetString("doubleterritoriesBenifit2", totaldoubleterritories2.ToString());

				System.Numerics.BigInteger totaldoubleterritories3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"))*System.Numerics.BigInteger.Parse("2");//territory 3

				PlayerPrefs.SetString("doubleterritoriesBenifit3", totaldoubleterritories3.ToString());

				System.Numerics.BigInteger totaldoubleterritories4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"))*System.Numerics.BigInteger.Parse("2");//territory 4

				PlayerPrefs.SetString("doubleterritoriesBenifit4", totaldoubleterritories4.ToString());

				System.Numerics.BigInteger totaldoubleterritories5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"))*System.Numerics.BigInteger.Parse("2");//territory 5

				PlayerPrefs.SetString("doubleterritoriesBenifit5", totaldoubleterritories5.ToString());

				System.Numerics.BigInteger totaldoubleterritories6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"))*System.Numerics.BigInteger.Parse("2");//territory 6

				PlayerPrefs.SetString("doubleterritoriesBenifit6", totaldoubleterritories6.ToString());

				System.Numerics.BigInteger totaldoubleterritories7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"))*System.Numerics.BigInteger.Parse("2");//territory 7

				PlayerPrefs.SetString("doubleterritoriesBenifit7", totaldoubleterritories7.ToString());

				System.Numerics.BigInteger totaldoubleterritories8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"))*System.Numerics.BigInteger.Parse("2");//territory 8

				PlayerPrefs.SetString("doubleterritoriesBenifit8", totaldoubleterritories8.ToString());

				System.Numerics.BigInteger totaldoubleterritories9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"))*System.Numerics.BigInteger.Parse("2");//territory 9

				PlayerPrefs.SetString("doubleterritoriesBenifit9", totaldoubleterritories9.ToString());

				System.Numerics.BigInteger totaldoubleterritories10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"))*System.Numerics.BigInteger.Parse("2");//territory 10

				PlayerPrefs.SetString("doubleterritoriesBenifit10", totaldoubleterritories10.ToString());

				System.Numerics.BigInteger totaldoubleterritories11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"))*System.Numerics.BigInteger.Parse("2");//territory 11

				PlayerPrefs.SetString("doubleterritoriesBenifit11", totaldoubleterritories11.ToString());

				System.Numerics.BigInteger totaldoubleterritories12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"))*System.Numerics.BigInteger.Parse("2");//territory 12

				PlayerPrefs.SetString("doubleterritoriesBenifit12", totaldoubleterritories12.ToString());

				System.Numerics.BigInteger totaldoubleterritories13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"))*System.Numerics.BigInteger.Parse("2");//territory 13

				PlayerPrefs.SetString("doubleterritoriesBenifit13", totaldoubleterritories13.ToString());

				System.Numerics.BigInteger totaldoubleterritories14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"))*System.Numerics.BigInteger.Parse("2");//territory 14

				PlayerPrefs.SetString("doubleterritoriesBenifit14", totaldoubleterritories14.ToString());

				System.Numerics.BigInteger totaldoubleterritories15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"))*System.Numerics.BigInteger.Parse("2");//territory 15

				PlayerPrefs.SetString("doubleterritoriesBenifit15", totaldoubleterritories15.ToString());

				System.Numerics.BigInteger totaldoubleterritories16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"))*System.Numerics.BigInteger.Parse("2");//territory 16

				PlayerPrefs.SetString("doubleterritoriesBenifit16", totaldoubleterritories16.ToString());

				System.Numerics.BigInteger totaldoubleterritories17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"))*System.Numerics.BigInteger.Parse("2");//territory 17

				PlayerPrefs.SetString("doubleterritoriesBenifit17", totaldoubleterritories17.ToString());

				System.Numerics.BigInteger totaldoubleterritories18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"))*System.Numerics.BigInteger.Parse("2");//territory 18

				PlayerPrefs.SetString("doubleterritoriesBenifit18", totaldoubleterritories18.ToString());

				System.Numerics.BigInteger totaldoubleterritories19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"))*System.Numerics.BigInteger.Parse("2");//territory 19

				PlayerPrefs.SetString("doubleterritoriesBenifit19", totaldoubleterritories19.ToString());

				System.Numerics.BigInteger totaldoubleterritories20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"))*System.Numerics.BigInteger.Parse("2");//territory 20

				PlayerPrefs.SetString("doubleterritoriesBenifit20", totaldoubleterritories20.ToString());

				System.Numerics.BigInteger totaldoubleterritories21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"))*System.Numerics.BigInteger.Parse("2");//territory 21

				PlayerPrefs.SetString("doubleterritoriesBenifit21", totaldoubleterritories21.ToString());

				System.Numerics.BigInteger totaldoubleterritories22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"))*System.Numerics.BigInteger.Parse("2");//territory 22

				PlayerPrefs.SetString("doubleterritoriesBenifit22", totaldoubleterritories22.ToString());

				System.Numerics.BigInteger totaldoubleterritories23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"))*System.Numerics.BigInteger.Parse("2");//territory 23

				PlayerPrefs.SetString("doubleterritoriesBenifit23", totaldoubleterritories23.ToString());

				System.Numerics.BigInteger totaldoubleterritories24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"))*System.Numerics.BigInteger.Parse("2");//territory 24

				PlayerPrefs.SetString("doubleterritoriesBenifit24", totaldoubleterritories24.ToString());

				System.Numerics.BigInteger totaldoubleterritories25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"))*System.Numerics.BigInteger.Parse("2");//territory 25

				PlayerPrefs.SetString("doubleterritoriesBenifit25", totaldoubleterritories25.ToString());

				System.Numerics.BigInteger totaldoubleterritories26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"))*System.Numerics.BigInteger.Parse("2");//territory 26

				PlayerPrefs.SetString("doubleterritoriesBenifit26", totaldoubleterritories26.ToString());

				System.Numerics.BigInteger totaldoubleterritories27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"))*System.Numerics.BigInteger.Parse("2");//territory 27

				PlayerPrefs.SetString("doubleterritoriesBenifit27", totaldoubleterritories27.ToString());

				// Building key 28 is the last one doubled. As with the territory keys, indexes
				// above 28 are not touched.
				System.Numerics.BigInteger totaldoubleterritories28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"))*System.Numerics.BigInteger.Parse("2");//territory 28

				PlayerPrefs.SetString("doubleterritoriesBenifit28", totaldoubleterritories28.ToString());

				// The total is doubled from the in-memory territorytotal field, not from
				// PlayerPrefs. It is then saved and read back, so the field and the stored key
				// hold the same value before FuntimerExtra and commonlabelterritoryvalues run.
				System.Numerics.BigInteger finalterritorytotal = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(territorytotal);//territorytotal

				// The doubled total is written to the key first, so the key and the field hold the
				// same value.
				PlayerPrefs.SetString("territorytotal",finalterritorytotal.ToString());

				// Reading the key back replaces the field with the saved string. With the example
				// total of 150, both now hold "300".
				territorytotal = PlayerPrefs.GetString("territorytotal"); 

				// FuntimerExtra is called only after all territory and building keys and the total
				// have been saved, so it runs with the doubled values.
				FuntimerExtra();

				// The territory labels are refreshed only after FuntimerExtra has run with the
				// doubled values.
				commonlabelterritoryvalues();

				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				storewaitPopUp.SetActive(false);

				// Capacity, hours and earned value are each doubled and saved before
				// commonlabeloperationvalues is called, for example a capacity of 40 becomes 80.
				System.Numerics.BigInteger totalcapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));

				// Capacity is saved before hours is read, and the two keys are independent, so
				// this order does not change either result.
				PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

				System.Numerics.BigInteger totalhrs = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));

				// Example: saved hours of 12 become 24.
				PlayerPrefs.SetString("totalhrs", totalhrs.ToString());

				System.Numerics.BigInteger value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

				// Example: an earned value of 500 becomes 1000.
				PlayerPrefs.SetString("earnedvalue", value.ToString());

				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				storewaitPopUp.SetActive(false);

				// commonlabeloperationvalues runs after capacity, hours and earned value are all
				// saved, so the operation labels show the doubled totals.
				commonlabeloperationvalues();

				// The no-ads flag is persisted, and the banner already on screen is removed
				// straight away.
				PlayerPrefs.SetInt("purchasednoads",1);

				// Destroying the banner takes effect now. The saved flag is what records the
				// no-ads purchase.
				AdMob.destroyBanner();

				storewaitPopUp.SetActive(false);

				// The offer popup is swapped for its purchase-result view.
				specialDealPopup.SetActive(false);

				// The result view of the special-deal popup is shown in place of the offer.
				specialDealPopUpIAP.SetActive(true);

				// All labels are hidden first so only the one switched on next stays visible.
				for(int i = 0; i < specialDealPopUpLabel.Length; i++){

					specialDealPopUpLabel[i].SetActive(false);

				}

				// Index 3 requires the array to have at least four entries, or an
				// IndexOutOfRangeException is thrown.
				specialDealPopUpLabel[3].SetActive(true);

				// The common IAP popup is shown alongside the special-deal result view, with only
				// one of its labels left visible.
				commonIAPPopup.SetActive(true);

				for(int i = 0; i < commonIAPPopupLables.Length; i++){

					commonIAPPopupLables[i].SetActive(false);

				}

				// Index 17 requires at least eighteen entries in commonIAPPopupLables, or an
				// IndexOutOfRangeException is thrown.
				commonIAPPopupLables[17].SetActive(true);

				// The success event is logged only after every reward above has been saved; a
				// throw earlier skips it.
				Analytics.CustomEvent("bestdealnacsocialtycoon.earth.success");

			}

			// On failure nothing is granted: the error text is logged and the wait screen is
			// hidden.
			if(!didSucceed){

				// The store's error text is logged as it was received, next to a fixed prefix.
				Debug.Log("purchase error: " + error);

				storewaitPopUp.SetActive(false);

				// The failure event has its own name, so attempts, successes and failures can be
				// counted separately.
				Analytics.CustomEvent("bestdealnacsocialtycoon.earth.unsuccess");

			}

		});

	}

}
