/*
 * Handles two in-app purchases that each double a group of game values saved as decimal strings in
 * PlayerPrefs. Each handler shows a waiting popup, logs an analytics event and calls
 * IAP.purchaseConsumableProduct with a callback. As soon as that call returns, the handler hides
 * every entry of storeTransperntBox and shows one of them. The callback does all the saving. On
 * success it sets the "purchasednoads" and "noFbiOnpurchase" flags, destroys the AdMob banner,
 * doubles its values with BigInteger (which has no fixed size limit), refreshes the labels and
 * shows commonIAPPopup with one label. On failure it only hides the waiting popup and logs.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each successful callback doubles the stored values again, because the product is bought as a
	/// consumable. A saved "territoriesBenifit3" of "40" becomes "80" after one purchase and "160"
	/// after a second.
	/// </summary>
	public void doubleMoneyPerSecondClick(){
		// Shown before the purchase starts. Both outcome branches of the callback hide it, so it
		// stays visible only while the callback has not yet run.
		storewaitPopUp.SetActive (true);
		// Logged for every attempt. The callback later logs a matching ".success" or ".unsuccess"
		// event, so the three counts can be compared.
		Analytics.CustomEvent ("doublemoneysec.earth");

		// The lambda captures this local and prints it in its log line.
		string productId = "doublesubscriberspersecondsocialbook";
		IAP.purchaseConsumableProduct (productId, (didSucceed, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			// The two tests on didSucceed are complementary, so exactly one of them runs per
			// callback.
			if (didSucceed) {
				// Written on every success of either handler, so any of these purchases sets the
				// same flag to 1.
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();

				// Adding the parsed value to itself doubles it: "1500" becomes 3000. Every key
				// from 0 to 28 must already hold a decimal integer. If any Parse throws, the
				// remaining keys, the refresh calls and the success popup are skipped, while keys
				// already written stay doubled.
				BigInteger total0 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"));
				// ToString gives plain decimal digits, which the next BigInteger.Parse of this key
				// can read again.
				PlayerPrefs.SetString ("territoriesBenifit0", total0.ToString ());
				BigInteger total1 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit1"));
				PlayerPrefs.SetString ("territoriesBenifit1", total1.ToString ());
				BigInteger total2 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
				PlayerPrefs.SetString ("territoriesBenifit2", total2.ToString ());
				BigInteger total3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit3"));
				PlayerPrefs.SetString ("territoriesBenifit3", total3.ToString ());
				BigInteger total4 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
				PlayerPrefs.SetString ("territoriesBenifit4", total4.ToString ());
				BigInteger total5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit5"));
				PlayerPrefs.SetString ("territoriesBenifit5", total5.ToString ());
				BigInteger total6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
				PlayerPrefs.SetString ("territoriesBenifit6", total6.ToString ());
				BigInteger total7 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit7"));
				PlayerPrefs.SetString ("territoriesBenifit7", total7.ToString ());
				BigInteger total8 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit8"));
				PlayerPrefs.SetString ("territoriesBenifit8", total8.ToString ());
				BigInteger total9 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit9"));
				PlayerPrefs.SetString ("territoriesBenifit9", total9.ToString ());
				BigInteger total10 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
				PlayerPrefs.SetString ("territoriesBenifit10", total10.ToString ());
				BigInteger total11 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
				PlayerPrefs.SetString ("territoriesBenifit11", total11.ToString ());
				BigInteger total12 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
				PlayerPrefs.SetString ("territoriesBenifit12", total12.ToString ());
				BigInteger total13 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
				PlayerPrefs.SetString ("territoriesBenifit13", total13.ToString ());
				BigInteger total14 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit14"));
				PlayerPrefs.SetString ("territoriesBenifit14", total14.ToString ());
				BigInteger total15 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit15"));
				PlayerPrefs.SetString ("territoriesBenifit15", total15.ToString ());
				BigInteger total16 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit16"));
				PlayerPrefs.SetString ("territoriesBenifit16", total16.ToString ());
				BigInteger total17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
				PlayerPrefs.SetString ("territoriesBenifit17", total17.ToString ());
				BigInteger total18 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
				PlayerPrefs.SetString ("territoriesBenifit18", total18.ToString ());
				BigInteger total19 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
				PlayerPrefs.SetString ("territoriesBenifit19", total19.ToString ());
				BigInteger total20 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
				PlayerPrefs.SetString ("territoriesBenifit20", total20.ToString ());
				BigInteger total21 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
				PlayerPrefs.SetString ("territoriesBenifit21", total21.ToString ());
				BigInteger total22 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
				PlayerPrefs.SetString ("territoriesBenifit22", total22.ToString ());
				BigInteger total23 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"));
				PlayerPrefs.SetString ("territoriesBenifit23", total23.ToString ());
				BigInteger total24 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"));
				PlayerPrefs.SetString ("territoriesBenifit24", total24.ToString ());
				BigInteger total25 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"));
				PlayerPrefs.SetString ("territoriesBenifit25", total25.ToString ());
				BigInteger total26 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"));
				PlayerPrefs.SetString ("territoriesBenifit26", total26.ToString ());
				BigInteger total27 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"));
				PlayerPrefs.SetString ("territoriesBenifit27", total27.ToString ());
				BigInteger total28 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"));
				PlayerPrefs.SetString ("territoriesBenifit28", total28.ToString ());



				// This second group doubles by multiplying by 2 instead of adding, with the same
				// result: "75" becomes "150". Both groups run over indices 0 to 28, so each has 29
				// keys.
				BigInteger doubledBenefit0 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit0", doubledBenefit0.ToString ());
				BigInteger doubledBenefit1 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit1", doubledBenefit1.ToString ());
				BigInteger doubledBenefit2 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit2", doubledBenefit2.ToString ());
				BigInteger doubledBenefit3 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit3", doubledBenefit3.ToString ());
				BigInteger doubledBenefit4 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit4", doubledBenefit4.ToString ());
				BigInteger doubledBenefit5 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit5", doubledBenefit5.ToString ());
				BigInteger doubledBenefit6 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit6", doubledBenefit6.ToString ());
				BigInteger doubledBenefit7 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit7", doubledBenefit7.ToString ());
				BigInteger doubledBenefit8 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit8", doubledBenefit8.ToString ());
				BigInteger doubledBenefit9 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit9", doubledBenefit9.ToString ());
				BigInteger doubledBenefit10 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit10", doubledBenefit10.ToString ());
				BigInteger doubledBenefit11 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit11", doubledBenefit11.ToString ());
				BigInteger doubledBenefit12 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit12", doubledBenefit12.ToString ());
				BigInteger doubledBenefit13 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit13", doubledBenefit13.ToString ());
				BigInteger doubledBenefit14 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit14", doubledBenefit14.ToString ());
				BigInteger doubledBenefit15 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit15", doubledBenefit15.ToString ());
				BigInteger doubledBenefit16 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit16", doubledBenefit16.ToString ());
				BigInteger doubledBenefit17 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit17", doubledBenefit17.ToString ());
				BigInteger doubledBenefit18 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit18", doubledBenefit18.ToString ());
				BigInteger doubledBenefit19 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit19", doubledBenefit19.ToString ());
				BigInteger doubledBenefit20 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit20", doubledBenefit20.ToString ());
				BigInteger doubledBenefit21 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit21", doubledBenefit21.ToString ());
				BigInteger doubledBenefit22 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit22", doubledBenefit22.ToString ());
				BigInteger doubledBenefit23 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit23", doubledBenefit23.ToString ());
				BigInteger doubledBenefit24 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit24", doubledBenefit24.ToString ());
				BigInteger doubledBenefit25 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit25", doubledBenefit25.ToString ());
				BigInteger doubledBenefit26 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit26", doubledBenefit26.ToString ());
				BigInteger doubledBenefit27 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit27", doubledBenefit27.ToString ());
				BigInteger doubledBenefit28 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit28", doubledBenefit28.ToString ());
				// Unlike the keys above, this doubles the in-memory territorytotal string rather
				// than the saved key, then overwrites "territorytotal" with the result. The field
				// must hold a decimal integer at this point.
				BigInteger doubledTerritoryTotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (territorytotal);
				PlayerPrefs.SetString ("territorytotal", doubledTerritoryTotal.ToString ());


				// Reloading the field from the key it was just written to keeps the two equal
				// before the calls below run.
				territorytotal = PlayerPrefs.GetString ("territorytotal");


				// Called only after every key and the total have been doubled, so anything these
				// two read from them already sees the new values.
				FuntimerExtra ();
				commonlabelterritoryvalues ();




				// Set to 1 on success by both handlers.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive (false);
				commonIAPPopup.SetActive (true);
				// Every label is hidden first so that only this purchase's label shows. Index 6
				// below needs at least 7 labels.
				for(int m=0;m<commonIAPPopupLables.Length;m++){
					commonIAPPopupLables [m].SetActive (false);
				}
				// Index 6 belongs to this purchase; the other handler uses 7.
				commonIAPPopupLables [6].SetActive (true);

				Analytics.CustomEvent ("doublemoneysec.earth.success");
			}
			if (!didSucceed) {
				// On failure nothing in PlayerPrefs changes. Only the error is logged and the
				// waiting popup hidden.
				Debug.Log ("purchase error: " + error);

				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublemoneysec.earth.unsuccess");
			}
		});


		// This runs when purchaseConsumableProduct returns, whether or not the callback has run
		// yet, so the store box change never waits for the result.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Index 7 needs at least 8 entries in storeTransperntBox.
		storeTransperntBox [7].gameObject.SetActive (true);		
	}

	/// <summary>
	/// Same sequence as doubleMoneyPerSecondClick, but it doubles three single keys instead of the
	/// two 29-key groups. Its popup label and store box index also differ.
	/// </summary>
	public void doublefarmproductionsocialtycoonClick(){




		storewaitPopUp.SetActive (true);

		Analytics.CustomEvent ("doublefarmproduction.earth");

		// Captured by the callback for its log line.
		string productId = "doublefarmproductionsocialtycoon";
		IAP.purchaseConsumableProduct (productId, (didSucceed, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner ();
				// doubledTotalCapacity, doubledTotalHrs and doubledEarnedValue are class members,
				// not locals. After a success they keep the last doubled values, e.g. 250 when
				// "totalcapacity" held "125".
				doubledTotalCapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
				PlayerPrefs.SetString ("totalcapacity", doubledTotalCapacity.ToString ());

				// Doubled the same way. If Parse fails here, "totalcapacity" is already doubled
				// while "totalhrs" and "earnedvalue" stay unchanged.
				doubledTotalHrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
				PlayerPrefs.SetString ("totalhrs", doubledTotalHrs.ToString ());

				// Third and last key. The label refresh below runs only once all three are
				// written.
				doubledEarnedValue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
				PlayerPrefs.SetString ("earnedvalue", doubledEarnedValue.ToString ());

				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive (false);
				commonlabeloperationvalues ();
				commonIAPPopup.SetActive (true);
				// Same label reset as the other handler. Index 7 below needs at least 8 labels.
				for(int i=0;i<commonIAPPopupLables.Length;i++){
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [7].SetActive (true);

				Analytics.CustomEvent ("doublefarmproduction.earth.success");
			}
			// The failure path leaves the three keys and the three doubled members unchanged.
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublefarmproduction.earth.unsuccess");
			}
		});

		// Runs as soon as the purchase call returns. Index 13 needs at least 14 entries in
		// storeTransperntBox.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [13].gameObject.SetActive (true);
	}
}
