using UnityEngine;
using System;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	public void Restoreclick ()
	{
		Analytics.CustomEvent ("restore.earth");
		Prime31.IAP.restoreCompletedTransactions ((productId) => {
			Debug.Log ("restored purchased product: " + productId);

			if (productId.Contains ("unlockallaccessoriessocialbook")) {
				for (var i = 1; i < 31; i++) {
					PlayerPrefs.SetInt ("currentlevel" + i, 1);
				}
				for (var i = 0; i < 26; i++){
					PlayerPrefs.SetInt ("tempCustBtn" + i, 1);
				}
				for (var i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				commonClaimReward ();
				earthPropsActivate ();
				for (var i = 0; i < claimgiftLabel.Length; i++) {
					claimgiftLabel [i].gameObject.SetActive (false);
				}
				claimgiftLabel [29].gameObject.SetActive (true);
				for (var i = 0; i < claimgiftBenifitLabel.Length; i++) {
					claimgiftBenifitLabel [i].gameObject.SetActive (false);
				}
				claimgiftbenifit.SetActive (false);
				PlayerPrefs.SetInt ("dontreset", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

			}

			if (productId.Contains ("removeadssocialbook")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("autoclickerlifesocialbook")) {
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("starterpacksocialbook")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("bestdealsocialbook")) {
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				for (var i = 1; i < 31; i++) {
					PlayerPrefs.SetInt ("currentlevel" + i, 1);
				}
				for (var i = 0; i < 26; i++){
					PlayerPrefs.SetInt ("tempCustBtn" + i, 1);
				}
				for (var i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				commonClaimReward ();
				earthPropsActivate ();
				for (var i = 0; i < claimgiftLabel.Length; i++) {
					claimgiftLabel [i].gameObject.SetActive (false);
				}
				claimgiftLabel [29].gameObject.SetActive (true);
				for (var i = 0; i < claimgiftBenifitLabel.Length; i++) {
					claimgiftBenifitLabel [i].gameObject.SetActive (false);
				}
				claimgiftbenifit.SetActive (false);
				PlayerPrefs.SetInt ("dontreset", 1);
			}

			if (productId.Contains ("unlockallcharactersocialbook")) {
				PlayerPrefs.SetInt ("unlockAllCharacter", 1);
				PlayerPrefs.SetInt ("watchad1", 1);
				PlayerPrefs.SetInt ("watchad2", 1);
				PlayerPrefs.SetInt ("watchad3", 1);
				PlayerPrefs.SetInt ("watchad4", 1);
				commonCharecter ();

				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("starterpacksocialbook")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("bestdealsocialbook")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("amazingstarterpacksocialtycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("amazingdealsocialtycoon")) {
				PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt ("autoclickerlifeon", 1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				PlayerPrefs.SetInt ("unlockAllCharacter", 1);
				PlayerPrefs.SetInt ("watchad1", 1);
				PlayerPrefs.SetInt ("watchad2", 1);
				PlayerPrefs.SetInt ("watchad3", 1);
				PlayerPrefs.SetInt ("watchad4", 1);
			}

			if (productId.Contains ("amazingdoubledealsocialtycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("starterpacksocialnetwork50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

			if (productId.Contains ("bestdealsocialnetwork50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
			}

		
		});
			
		for (var i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [9].gameObject.SetActive (true);

		string[] skus = {
			"unlockallaccessoriessocialbook",
			"removeadssocialbook",
			"autoclickerlifesocialbook",
			"starterpacksocialbook",
			"bestdealsocialbook",
			"unlockallcharactersocialbook",
			"amazingstarterpacksocialtycoon",
			"amazingdealsocialtycoon",
			"amazingdoubledealsocialtycoon",

			"starterpacksocialnetwork50off",
			"bestdealsocialnetwork50off"

		};
		Prime31.GoogleIAB.queryInventory (skus);
	}

	public void fbicard5pcsclick ()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("5pcs.earth");
		string productId = "fivepcswildcardsocialbook";
		Prime31.IAP.purchaseConsumableProduct (productId, (success, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + success);
			if (success) {
				int a = PlayerPrefs.GetInt ("wildcards") + 5;
				PlayerPrefs.SetInt ("wildcards", a);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("5pcs.earth.success");
			}
			if (!success) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("5pcs.earth.unsuccess");
			}
		});
	}

	public void fbicard20pcsclick ()
	{
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("20pcs.earth");
		string productId = "twentypcswildcardsocialbook";
		Prime31.IAP.purchaseConsumableProduct (productId, (success, error) => {
			Debug.Log ("purchasing product " + productId + " result: " + success);
			if (success) {
				int a = PlayerPrefs.GetInt ("wildcards") + 20;
				PlayerPrefs.SetInt ("wildcards", a);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("20pcs.earth.success");
			}
			if (!success) {
				Debug.Log ("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("20pcs.earth.unsuccess");
			}
		});
	}

	public void commonIAPPopupClick ()
	{
		commonIAPPopup.SetActive (false);
	}
}
