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
				int newWildcards = PlayerPrefs.GetInt ("wildcards") + 5;
				PlayerPrefs.SetInt ("wildcards", newWildcards);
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
				int newWildcards = PlayerPrefs.GetInt ("wildcards") + 20;
				PlayerPrefs.SetInt ("wildcards", newWildcards);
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

	/// <summary>
	/// Shows the claim-gift rows as the save holds them. The gift of level n (1 to 30) counts as
	/// claimed once its key "currentlevel" + n holds 1, and row n - 1 of claimgiftLabel and
	/// claimgiftBenifitLabel belongs to it. Only the row of the first level still to claim shows,
	/// its label and its benefit. Once all 30 are claimed only the last label, claimgiftLabel [29],
	/// stays, and no benefit shows: the benefit object claimgiftbenifit is hidden as well.
	/// </summary>
	public void commonClaimReward ()
	{
		// The first level whose key is not 1, or 31 when every level is claimed.
		int level = 1;
		while (level < 31 && PlayerPrefs.GetInt ("currentlevel" + level) == 1) {
			level++;
		}
		for (var i = 0; i < claimgiftLabel.Length; i++) {
			claimgiftLabel [i].gameObject.SetActive (false);
		}
		for (var i = 0; i < claimgiftBenifitLabel.Length; i++) {
			claimgiftBenifitLabel [i].gameObject.SetActive (false);
		}
		if (level < 31) {
			claimgiftLabel [level - 1].gameObject.SetActive (true);
			claimgiftBenifitLabel [level - 1].gameObject.SetActive (true);
		} else {
			// Nothing is left to claim, so there is no benefit to show.
			claimgiftLabel [29].gameObject.SetActive (true);
			claimgiftbenifit.SetActive (false);
		}
	}

	/// <summary>
	/// Activates the customization props that the save has unlocked. Prop i (0 to 25) is unlocked
	/// once its key "tempCustBtn" + i holds 1; then its watch-an-ad cover customizeShowAdObjects [i]
	/// is hidden. A prop still locked keeps its cover shown.
	/// </summary>
	public void earthPropsActivate ()
	{
		for (var i = 0; i < customizeShowAdObjects.Length; i++) {
			customizeShowAdObjects [i].SetActive (PlayerPrefs.GetInt ("tempCustBtn" + i) != 1);
		}
	}

	/// <summary>
	/// Shows the characters as the save holds them. Once "unlockAllCharacter" holds 1 (the
	/// characters product, bought or restored, which also marks the four watch-an-ad unlocks
	/// watchad1 to watchad4 as done) every character is unlocked and stands on its first frame:
	/// AnimZeroActivateSprite shows frame 0 of each *AniSpite array and hides frames 1 and 2.
	/// Before that the characters keep the frames they show.
	/// </summary>
	public void commonCharecter ()
	{
		if (PlayerPrefs.GetInt ("unlockAllCharacter") == 1) {
			AnimZeroActivateSprite ();
		}
	}
}
