using UnityEngine;
using System.Numerics;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	public void doubleMoneyPerSecondClick(){
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("doublemoneysec.earth");

		string productId = "doublesubscriberspersecondsocialbook";
		IAP.purchaseConsumableProduct (productId, (didSucceed, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				AdMob.destroyBanner ();

				BigInteger total0 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit0"));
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



				BigInteger territoriesbenifitcapacity0 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit0", territoriesbenifitcapacity0.ToString ());
				BigInteger territoriesbenifitcapacity1 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit1", territoriesbenifitcapacity1.ToString ());
				BigInteger territoriesbenifitcapacity2 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit2", territoriesbenifitcapacity2.ToString ());
				BigInteger territoriesbenifitcapacity3 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit3", territoriesbenifitcapacity3.ToString ());
				BigInteger territoriesbenifitcapacity4 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit4", territoriesbenifitcapacity4.ToString ());
				BigInteger territoriesbenifitcapacity5 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit5", territoriesbenifitcapacity5.ToString ());
				BigInteger territoriesbenifitcapacity6 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit6", territoriesbenifitcapacity6.ToString ());
				BigInteger territoriesbenifitcapacity7 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit7", territoriesbenifitcapacity7.ToString ());
				BigInteger territoriesbenifitcapacity8 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit8", territoriesbenifitcapacity8.ToString ());
				BigInteger territoriesbenifitcapacity9 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit9", territoriesbenifitcapacity9.ToString ());
				BigInteger territoriesbenifitcapacity10 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit10", territoriesbenifitcapacity10.ToString ());
				BigInteger territoriesbenifitcapacity11 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit11", territoriesbenifitcapacity11.ToString ());
				BigInteger territoriesbenifitcapacity12 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit12", territoriesbenifitcapacity12.ToString ());
				BigInteger territoriesbenifitcapacity13 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit13", territoriesbenifitcapacity13.ToString ());
				BigInteger territoriesbenifitcapacity14 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit14", territoriesbenifitcapacity14.ToString ());
				BigInteger territoriesbenifitcapacity15 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit15", territoriesbenifitcapacity15.ToString ());
				BigInteger territoriesbenifitcapacity16 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit16", territoriesbenifitcapacity16.ToString ());
				BigInteger territoriesbenifitcapacity17 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit17", territoriesbenifitcapacity17.ToString ());
				BigInteger territoriesbenifitcapacity18 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit18", territoriesbenifitcapacity18.ToString ());
				BigInteger territoriesbenifitcapacity19 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit19", territoriesbenifitcapacity19.ToString ());
				BigInteger territoriesbenifitcapacity20 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit20", territoriesbenifitcapacity20.ToString ());
				BigInteger territoriesbenifitcapacity21 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit21", territoriesbenifitcapacity21.ToString ());
				BigInteger territoriesbenifitcapacity22 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit22", territoriesbenifitcapacity22.ToString ());
				BigInteger territoriesbenifitcapacity23 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit23", territoriesbenifitcapacity23.ToString ());
				BigInteger territoriesbenifitcapacity24 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit24", territoriesbenifitcapacity24.ToString ());
				BigInteger territoriesbenifitcapacity25 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit25", territoriesbenifitcapacity25.ToString ());
				BigInteger territoriesbenifitcapacity26 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit26", territoriesbenifitcapacity26.ToString ());
				BigInteger territoriesbenifitcapacity27 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit27", territoriesbenifitcapacity27.ToString ());
				BigInteger territoriesbenifitcapacity28 = BigInteger.Parse (PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse ("2");
				PlayerPrefs.SetString ("doubleterritoriesBenifit28", territoriesbenifitcapacity28.ToString ());
				BigInteger totalcapacity = BigInteger.Parse (territorytotal) + BigInteger.Parse (territorytotal);
				PlayerPrefs.SetString ("territorytotal", totalcapacity.ToString ());


				territorytotal = PlayerPrefs.GetString ("territorytotal");


				FuntimerExtra ();
				commonlabelterritoryvalues ();




				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive (false);
				commonIAPPopup.SetActive (true);
				for(int m=0;m<commonIAPPopupLables.Length;m++){
					commonIAPPopupLables [m].SetActive (false);
				}
				commonIAPPopupLables [6].SetActive (true);

				Analytics.CustomEvent ("doublemoneysec.earth.success");
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);

				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublemoneysec.earth.unsuccess");
			}
		});


		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [7].gameObject.SetActive (true);		
	}

	public void doublefarmproductionsocialtycoonClick(){




		storewaitPopUp.SetActive (true);

		Analytics.CustomEvent ("doublefarmproduction.earth");

		string productId = "doublefarmproductionsocialtycoon";
		IAP.purchaseConsumableProduct (productId, (didSucceed, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed) {
				PlayerPrefs.SetInt("purchasednoads",1);
				AdMob.destroyBanner ();
				doubledTotalCapacity = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
				PlayerPrefs.SetString ("totalcapacity", doubledTotalCapacity.ToString ());

				doubledTotalHrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"));
				PlayerPrefs.SetString ("totalhrs", doubledTotalHrs.ToString ());

				doubledEarnedValue = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));
				PlayerPrefs.SetString ("earnedvalue", doubledEarnedValue.ToString ());

				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storewaitPopUp.SetActive (false);
				commonlabeloperationvalues ();
				commonIAPPopup.SetActive (true);
				for(int i=0;i<commonIAPPopupLables.Length;i++){
					commonIAPPopupLables [i].SetActive (false);
				}
				commonIAPPopupLables [7].SetActive (true);

				Analytics.CustomEvent ("doublefarmproduction.earth.success");
			}
			if (!didSucceed) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("doublefarmproduction.earth.unsuccess");
			}
		});

		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [13].gameObject.SetActive (true);
	}
}
