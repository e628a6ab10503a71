/*
 * Runs two store purchases and applies their rewards to saved game state. Each handler shows a
 * wait popup, logs an attempt event and calls Prime31.IAP.purchaseNonconsumableProduct; all reward
 * work happens inside that call's callback. The double deal doubles the score, every territory and
 * building benefit key, territorytotal and the operation totals. The starter pack adds a tiered
 * bonus to the score only. Values live in PlayerPrefs as base-10 integer strings, which are parsed
 * to BigInteger, changed and written back before the label refresh methods read them. Both success
 * paths also turn off ads and switch the special-deal and common IAP popups to a single result
 * label.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys the double-deal product and, on success, doubles every saved progress value in turn.
	/// Doubling keeps the ratios between values: a score of 1234 becomes 2468, a territory benefit
	/// of 250 becomes 500 and a capacity of 40 becomes 80. Nothing is granted until the store
	/// reports success through the callback.
	/// </summary>
	public void amazingdoubledealsocialtycoonClick()
	{
		// The wait popup is shown before the store call. Each outcome in the callback hides it
		// again, so it covers only the time spent waiting for the store.
		storewaitPopUp.SetActive(true);
		// This event counts attempts. It fires before the store answers, whatever the result turns
		// out to be.
		UnityEngine.Analytics.Analytics.CustomEvent("amazingdoubledealsocialtycoon.earth");
		string productId = "amazingdoubledealsocialtycoon";
		
		// The result arrives later through this lambda. productId is captured so the log line can
		// name the product. Success and failure are handled by two separate ifs on the same bool,
		// so exactly one of them runs.
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );			
			if( didSucceed ) {
				
				// The saved score is multiplied by 2 and written back at once, for example 1234
				// becomes 2468. The key must hold an integer string, or Parse throws before any
				// other reward is saved.
				BigInteger gamescoremulto = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", gamescoremulto.ToString());

				// The label branch depends on the string length of the new score. "999999" has six
				// characters and goes through CalculationBelow; "1000000" has seven and goes
				// through Calculations. Both results are prefixed with "$ ".
				if(PlayerPrefs.GetString("gamescore").Length <=6) {
					gameScoreLabel.text = "$ "+CalculationBelow( PlayerPrefs.GetString("gamescore"));
				} else {
					gameScoreLabel.text = "$ "+Calculations( PlayerPrefs.GetString("gamescore"));}
				
				// The wait popup is hidden here as soon as the score is shown, and hidden again
				// after each later reward group; repeating the call leaves it hidden.
				storewaitPopUp.SetActive(false);
				
				// noFbiOnpurchase is set to 1 here and again after later reward groups. The value
				// is always 1, so the repeats do not change it.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				
				// Each of the 29 territory benefit keys, 0 through 28, is doubled by adding it to
				// itself. Each key is written right after it is computed, so a Parse failure
				// partway leaves the earlier keys doubled and the later keys unchanged. A value of
				// 0 stays 0.
				BigInteger doubledBenefit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
				PlayerPrefs.SetString ("territoriesBenifit0", doubledBenefit0.ToString());
				BigInteger doubledBenefit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
				PlayerPrefs.SetString ("territoriesBenifit1", doubledBenefit1.ToString());
				BigInteger doubledBenefit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
				PlayerPrefs.SetString ("territoriesBenifit2", doubledBenefit2.ToString());
				BigInteger doubledBenefit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
				PlayerPrefs.SetString ("territoriesBenifit3", doubledBenefit3.ToString());
				BigInteger doubledBenefit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
				PlayerPrefs.SetString ("territoriesBenifit4", doubledBenefit4.ToString());
				BigInteger doubledBenefit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
				PlayerPrefs.SetString ("territoriesBenifit5", doubledBenefit5.ToString());
				BigInteger doubledBenefit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
				PlayerPrefs.SetString ("territoriesBenifit6", doubledBenefit6.ToString());
				BigInteger doubledBenefit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
				PlayerPrefs.SetString ("territoriesBenifit7", doubledBenefit7.ToString());
				BigInteger doubledBenefit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
				PlayerPrefs.SetString ("territoriesBenifit8", doubledBenefit8.ToString());
				BigInteger doubledBenefit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
				PlayerPrefs.SetString ("territoriesBenifit9", doubledBenefit9.ToString());
				BigInteger doubledBenefit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
				PlayerPrefs.SetString ("territoriesBenifit10", doubledBenefit10.ToString());
				BigInteger doubledBenefit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
				PlayerPrefs.SetString ("territoriesBenifit11", doubledBenefit11.ToString());
				BigInteger doubledBenefit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
				PlayerPrefs.SetString ("territoriesBenifit12", doubledBenefit12.ToString());
				BigInteger doubledBenefit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
				PlayerPrefs.SetString ("territoriesBenifit13", doubledBenefit13.ToString());
				BigInteger doubledBenefit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
				PlayerPrefs.SetString ("territoriesBenifit14", doubledBenefit14.ToString());
				BigInteger doubledBenefit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
				PlayerPrefs.SetString ("territoriesBenifit15", doubledBenefit15.ToString());
				BigInteger doubledBenefit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
				PlayerPrefs.SetString ("territoriesBenifit16", doubledBenefit16.ToString());
				BigInteger doubledBenefit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
				PlayerPrefs.SetString ("territoriesBenifit17", doubledBenefit17.ToString());
				BigInteger doubledBenefit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
				PlayerPrefs.SetString ("territoriesBenifit18", doubledBenefit18.ToString());
				BigInteger doubledBenefit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
				PlayerPrefs.SetString ("territoriesBenifit19", doubledBenefit19.ToString());
				BigInteger doubledBenefit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
				PlayerPrefs.SetString ("territoriesBenifit20", doubledBenefit20.ToString());
				BigInteger doubledBenefit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
				PlayerPrefs.SetString ("territoriesBenifit21", doubledBenefit21.ToString());
				BigInteger doubledBenefit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
				PlayerPrefs.SetString ("territoriesBenifit22", doubledBenefit22.ToString());
				BigInteger doubledBenefit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
				PlayerPrefs.SetString ("territoriesBenifit23", doubledBenefit23.ToString());
				BigInteger doubledBenefit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
				PlayerPrefs.SetString ("territoriesBenifit24", doubledBenefit24.ToString());
				BigInteger doubledBenefit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
				PlayerPrefs.SetString ("territoriesBenifit25", doubledBenefit25.ToString());
				BigInteger doubledBenefit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
				PlayerPrefs.SetString ("territoriesBenifit26", doubledBenefit26.ToString());
				BigInteger doubledBenefit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
				PlayerPrefs.SetString ("territoriesBenifit27", doubledBenefit27.ToString());
				BigInteger doubledBenefit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
				PlayerPrefs.SetString ("territoriesBenifit28", doubledBenefit28.ToString());
				
				
				//double multo Buildings 
				BigInteger mul0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit0", mul0.ToString());
				// Building keys 1 through 28 follow the same read, times 2, write pattern. Only
				// indexes 0 to 28 are touched, so a key with a higher index keeps its old value.
				BigInteger mul1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit1", mul1.ToString());
				BigInteger mul2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit2", mul2.ToString());
				BigInteger mul3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit3", mul3.ToString());
				BigInteger mul4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit4", mul4.ToString());
				BigInteger mul5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit5", mul5.ToString());
				BigInteger mul6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit6", mul6.ToString());
				BigInteger mul7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit7", mul7.ToString());
				BigInteger mul8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit8", mul8.ToString());
				BigInteger mul9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit9", mul9.ToString());
				BigInteger mul10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit10", mul10.ToString());
				BigInteger mul11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit11", mul11.ToString());
				BigInteger mul12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit12", mul12.ToString());
				BigInteger mul13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit13", mul13.ToString());
				BigInteger mul14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit14", mul14.ToString());
				BigInteger mul15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit15", mul15.ToString());
				BigInteger mul16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit16", mul16.ToString());
				BigInteger mul17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit17", mul17.ToString());
				BigInteger mul18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit18", mul18.ToString());
				BigInteger mul19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit19", mul19.ToString());
				BigInteger mul20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit20", mul20.ToString());
				BigInteger mul21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit21", mul21.ToString());
				BigInteger mul22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit22", mul22.ToString());
				BigInteger mul23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit23", mul23.ToString());
				BigInteger mul24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit24", mul24.ToString());
				BigInteger mul25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit25", mul25.ToString());
				BigInteger mul26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit26", mul26.ToString());
				BigInteger mul27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit27", mul27.ToString());
				BigInteger mul28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit28", mul28.ToString());
				
				
				// The total is doubled from the in-memory territorytotal field, not from its key,
				// then saved and read back. The field and the key therefore match before the
				// refresh calls that follow.
				BigInteger doubledTerritoryTotal = BigInteger.Parse(territorytotal) + (BigInteger.Parse(territorytotal));
				PlayerPrefs.SetString ("territorytotal", doubledTerritoryTotal.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				
				// FuntimerExtra is called only after all territory keys and the total have been
				// saved, so it runs with the doubled values.
				FuntimerExtra();
				
				// The territory labels are refreshed after the doubled values are stored, so they
				// show the new numbers.
				commonlabelterritoryvalues();
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive(false);
				
				// Capacity and hours are both computed before either one is saved, for example 40
				// becomes 80 and 12 becomes 24.
				BigInteger doubledCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
				BigInteger doubledHrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
				
				PlayerPrefs.SetString ("totalcapacity", doubledCapacity.ToString());
				PlayerPrefs.SetString ("totalhrs", doubledHrs.ToString());
				
				
				// The earned value is doubled the same way, for example 500 becomes 1000, and
				// saved before the operation labels are refreshed.
				BigInteger earned = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
				PlayerPrefs.SetString ("earnedvalue", earned.ToString());
				
				
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive(false);
				
				// commonlabeloperationvalues runs after capacity, hours and earned value are all
				// saved, so the operation labels reflect the doubled totals.
				commonlabeloperationvalues();
				
				// The no-ads flag is saved, and the banner already on screen is removed straight
				// away.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner();
				storewaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				specialDealPopUpIAP.SetActive(true);
				
				// Every special-deal label is hidden first, so only the one switched on next stays
				// visible. Index 6 needs the array to have at least seven entries, or an
				// IndexOutOfRangeException is thrown.
				for (int n = 0; n < specialDealPopUpLabel.Length; n++) {
					specialDealPopUpLabel [n].SetActive (false);
				}
				specialDealPopUpLabel [6].SetActive (true);
				
				// The common IAP popup is shown with all of its labels hidden except index 15,
				// which needs at least sixteen entries.
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [15].SetActive (true);
				
				// The success event is logged only after every reward above has been applied. A
				// throw earlier in the block skips it.
				UnityEngine.Analytics.Analytics.CustomEvent("amazingdoubledealsocialtycoon.earth.success");
				
			}  
			// On failure nothing is granted. The store's error text is logged, the wait popup is
			// hidden and a separate failure event is recorded.
			if( !didSucceed ) {
				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive(false);
				UnityEngine.Analytics.Analytics.CustomEvent("amazingdoubledealsocialtycoon.earth.unsuccess");
			}
		});
	}

	/// <summary>
	/// Buys the starter pack. On success it adds a fixed bonus to the score, with the bonus size
	/// picked by the score's tier, and turns off ads. Unlike the double deal, it does not touch any
	/// territory, building or operation values.
	/// </summary>
	public void starterPackNoAutoClickerClick()
	{
		storewaitPopUp.SetActive(true);
		UnityEngine.Analytics.Analytics.CustomEvent("starterpacknacsocialtycoon.earth");
		// The analytics event names and the store product id are separate strings, so changing one
		// does not change the other.
		string productId = "starterpacksocialbook";		
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			// The same log line is written for both outcomes, with the product id and the bool
			// result.
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			
			if( didSucceed ) {
				// The tier is chosen by comparing the saved score against fixed bounds, and every
				// upper bound is inclusive. For example, 5000000 falls in the first tier and
				// becomes 11000000, and exactly 20000000000 still takes the first tier. A negative
				// score matches no branch and is left unchanged. scoreWithStarterPack is a class
				// field, so the last boosted value stays on it after the callback ends.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					scoreWithStarterPack = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", scoreWithStarterPack.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					// Second tier example: 30000000000 plus 600000000000 gives 630000000000.
					scoreWithStarterPack = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", scoreWithStarterPack.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					// Third tier example: 20000000000000001 plus 600000000000000000 gives
					// 620000000000000001.
					scoreWithStarterPack = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", scoreWithStarterPack.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					// In the fourth tier the added bonus is 600000000000000000000000, applied to
					// scores above 20000000000000000000000 up to the inclusive bound.
					scoreWithStarterPack = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", scoreWithStarterPack.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
					// This last tier has no upper bound, so every larger score takes it. Because
					// BigInteger does not overflow, the sum is always exact.
					scoreWithStarterPack = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", scoreWithStarterPack.ToString ());
				}
				// The label is read back from PlayerPrefs after the bonus was saved, so it shows
				// the boosted score. The same six-character cut-off as in the double deal picks
				// the formatter.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ "+CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				// The wait popup is hidden once the score is shown, and again after the ad banner
				// is removed.
				storewaitPopUp.SetActive (false);
				
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

				// The no-ads flag is saved, and the current banner is destroyed at once.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner();
				storewaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				specialDealPopUpIAP.SetActive(true);
				
				// All special-deal labels are hidden, then index 2 is shown, which needs at least
				// three entries.
				for (int n = 0; n < specialDealPopUpLabel.Length; n++) {
					specialDealPopUpLabel [n].SetActive (false);
				}
				specialDealPopUpLabel [2].SetActive (true);
				
				// The common IAP popup shows only label 16, which needs at least seventeen entries
				// in commonIAPPopupLables.
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++) {
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [16].SetActive (true);
				
				// This event is reached only if the score parsing and every popup index above
				// succeed.
				UnityEngine.Analytics.Analytics.CustomEvent("starterpacknacsocialtycoon.earth.success");
				
			}  
			// On failure nothing is changed: the store's error is logged, the wait popup is hidden
			// and a failure event is recorded.
			if( !didSucceed ) {
				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive(false);
				UnityEngine.Analytics.Analytics.CustomEvent("starterpacknacsocialtycoon.earth.unsuccess");
			}
		});
	}
}
