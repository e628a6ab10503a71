/*
 * Handles buying the upgrades in reputation slots 4 and 5, three levels each, from two button
 * handlers. Each step checks the slot's unlock flag and a per-slot step counter in PlayerPrefs,
 * then compares the saved score with the slot's saved price as BigIntegers. An affordable step
 * deducts the price, refreshes the labels, advances the price, writes the benefit text and moves
 * the counter on. All state lives in PlayerPrefs strings and ints, and the slot-indexed UI arrays
 * are read back from those keys right after each write. A slot's third purchase sets the next
 * slot's unlock flag and fills its labels, so RunnerClick opens slot 5 for ThrusterClick and
 * ThrusterClick opens slot 6.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Advances slot 4 by one level per affordable click. The stored counter "RunnerClick" selects
	/// the step (0, 1 or 2), and each successful step writes the next value so the following click
	/// lands in the next branch. Counter 3 or any other value matches no branch, so clicks after
	/// completion do nothing.
	/// </summary>
	public void RunnerClick(){
		// Slot 4 stays inert until its unlock flag is exactly 1. A missing key reads as 0, so
		// nothing is bought and no popup appears.
		if (PlayerPrefs.GetInt ("reputationlock4") == 1) {
			if (PlayerPrefs.GetInt ("RunnerClick") == 0) {
				// Score and price are kept as decimal strings and compared as BigInteger, so
				// values beyond the range of long still compare correctly. Both keys must hold
				// parseable numbers or Parse throws. Equal values count as affordable and leave a
				// score of 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {

					// Runs while "gamescore" still holds the pre-purchase amount, because the
					// deduction is written only on the next lines.
					commonCashMission ();
					// The result goes into the shared scoreAfterPurchase field and is written back
					// as a string, so the saved key carries the new score to other handlers.
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					// Chooses the formatter by character count. For example, "999999" (6
					// characters) goes to CalculationBelow and "1000000" (7) goes to Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// The level is saved first and the label is read back from the saved key, so
					// the label shows exactly what was stored.
					PlayerPrefs.SetString ("reputationLevel4", "1");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");
					// The flag key makes this analytics event fire only while the key is 0 or
					// unset. Setting it to 1 afterwards stops it from being sent again.
					if (PlayerPrefs.GetInt("R5.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_1");
						PlayerPrefs.SetInt ("R5.earth.lvl_1", 1);
					}
					BigInteger newPrice;
					// The first level doubles the price. A saved 1000 becomes 2000, which is what
					// the level-2 branch will charge.
					newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * 2;
					PlayerPrefs.SetString ("reputationPrice4", newPrice.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					// The benefit string is overwritten before the bonus chain below, so the chain
					// decorates this step's value and not the previous one.
					PlayerPrefs.SetString ("reputationBenifit4", "20K");
					// Appends a bonus suffix chosen by "bongBarValue0": 1, 2, 3 and 4 give 5, 10,
					// 15 and 20 percent. For example, value 3 turns "20K" into "20K + 15 % ". The
					// "Completed" test cannot match here because "20K" was just written; it only
					// matters in the final step.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						// Any other "bongBarValue0", including 0 or a missing key, shows the
						// benefit with no suffix.
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}

					// Clears the highlight box on all 29 indices (0 to 28) before lighting one.
					// The array needs at least 29 entries or this throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// Keeps the highlight on slot 4 because it still has levels left to buy.
					reputationTransperntBox [4].gameObject.SetActive (true);

					// "tatalreput" gets a fixed string for each step (10000, 20000, 50000 for slot
					// 4), not an accumulated total. The field copy is then refreshed from the
					// saved key.
					PlayerPrefs.SetString ("tatalreput", "10000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter advances only after a successful purchase, so a failed attempt
					// leaves the step unchanged and can be retried.
					PlayerPrefs.SetInt ("RunnerClick", 1);
					// These two run after the counter, score and "tatalreput" are saved, so they
					// see the new values of those keys.
					updateExtra ();
					commonlabelterrotriesvalues ();

				} else {
					// When the score is too low, nothing is deducted or saved; only the store
					// popup opens.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 1) {
				// The second purchase charges the doubled price saved by the first step.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel4", "2");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");
					if (PlayerPrefs.GetInt("R5.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_2");
						PlayerPrefs.SetInt ("R5.earth.lvl_2", 1);
					}
					// The second level multiplies the price by 2.5 in integer steps: ×25, then
					// ÷10. From 2000 this gives 50000/10 = 5000. From 333 it gives 8325/10 = 832,
					// because BigInteger division drops the remainder.
					BigInteger mulNumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
					BigInteger divNumber = BigInteger.Divide(mulNumber, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice4", divNumber.ToString());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					// The same bonus chain as the first step, now applied to "50K".
					PlayerPrefs.SetString ("reputationBenifit4", "50K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [4].gameObject.SetActive (true);

					// The second step of slot 4 stores 20000.
					PlayerPrefs.SetString ("tatalreput", "20000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("RunnerClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("RunnerClick") == 2) {
				// The third purchase charges the price left by the ×2.5 step, for example 5000.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel4", "3");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");
					if (PlayerPrefs.GetInt("R5.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_3");
						PlayerPrefs.SetInt ("R5.earth.lvl_3", 1);
					}
					// After the last level the price becomes "-" and is shown as raw text, not
					// through Calculations. No branch parses this value again, because the counter
					// moves to 3 and no branch handles 3.
					PlayerPrefs.SetString ("reputationPrice4", "-");
					reputationPrice [4].text = PlayerPrefs.GetString ("reputationPrice4");
					// Writing "Completed" makes every bonus case below, and the plain else case,
					// show only "Completed" with no percentage.
					PlayerPrefs.SetString ("reputationBenifit4", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// Unlike the earlier steps, the highlight moves on to slot 5, the slot this
					// purchase unlocks.
					reputationTransperntBox [5].gameObject.SetActive (true);

					PlayerPrefs.SetInt ("RunnerClick", 3);
					// Setting "reputationlock5" to 1 is what lets ThrusterClick act; until then
					// that handler does nothing. It is written before the two helpers below, so
					// they already see slot 5 as unlocked.
					PlayerPrefs.SetInt ("reputationlock5", 1);
					PlayerPrefs.SetString ("tatalreput", "50000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// These helpers run before slot 5's level, price and benefit keys are written
					// below, so they see those keys as they stood before this purchase.
					updateExtra ();
					commonlabelterrotriesvalues ();

					// Slot 5 starts at level 0. Its first purchase in ThrusterClick sets level 1.
					PlayerPrefs.SetString ("reputationLevel5", "0");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");

					// Parses and re-saves the existing slot-5 price without changing its value.
					// The round trip rewrites it in BigInteger's own string form and throws if the
					// key does not hold a number.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationPrice5", nextPrice.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					// The starting slot-5 benefit, decorated by the same bonus chain as slot 4.
					PlayerPrefs.SetString ("reputationBenifit5", "100K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}

					// Hides slot 5's lock overlay and shows its benefit label, which completes the
					// visual unlock.
					reputationLock [5].gameObject.SetActive (false);
					reputationBenifit [5].gameObject.SetActive (true);

				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// The same three-step purchase path as RunnerClick, applied to slot 5. It is gated by
	/// "reputationlock5", stepped by the "ThrusterClick" counter, and ends by unlocking slot 6.
	/// Counter 3 or any other value matches no branch.
	/// </summary>
	public void ThrusterClick(){
		if (PlayerPrefs.GetInt ("reputationlock5") == 1) {
			if (PlayerPrefs.GetInt ("ThrusterClick") == 0) {
				// The price comes from "reputationPrice5", which RunnerClick's last step re-saved
				// when it unlocked this slot.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {


					commonCashMission ();
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel5", "1");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					// Slot 5 uses its own "R6.earth.lvl_N" flags, so its events fire independently
					// of slot 4's.
					if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_1");
						PlayerPrefs.SetInt ("R6.earth.lvl_1", 1);
					}
					BigInteger newPrice;
					// Doubles the price as in slot 4. For example, 4000 becomes 8000 for the next
					// level.
					newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * 2;
					PlayerPrefs.SetString ("reputationPrice5", newPrice.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					// Slot 5's benefit values run 200K, 500K, then Completed.
					PlayerPrefs.SetString ("reputationBenifit5", "200K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [5].gameObject.SetActive (true);
					// Across its three steps, slot 5 writes 100000, 200000 and 500000 to
					// "tatalreput", replacing whatever slot 4 left there.
					PlayerPrefs.SetString ("tatalreput", "100000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("ThrusterClick", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();

				} else {
					// Too little score: the popup opens and the counter stays at 0.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel5", "2");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_2");
						PlayerPrefs.SetInt ("R6.earth.lvl_2", 1);
					}
					// ×25 then ÷10 again. 8000 becomes 20000, and a price like 101 becomes 2525/10
					// = 252.
					BigInteger mulNumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
					BigInteger divNumber = BigInteger.Divide(mulNumber, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice5", divNumber.ToString());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationBenifit5", "500K");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [5].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "200000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("ThrusterClick", 2);
					updateExtra ();
					commonlabelterrotriesvalues ();
				} else {
					// Too little score: the popup opens and the counter stays at 1.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 2) {
				// The final slot-5 purchase charges the ×2.5 price and completes the slot.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					scoreAfterPurchase = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel5", "3");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_3");
						PlayerPrefs.SetInt ("R6.earth.lvl_3", 1);
					}
					// As in slot 4, the "-" value is never parsed afterwards, because counter 3
					// reaches no branch.
					PlayerPrefs.SetString ("reputationPrice5", "-");
					reputationPrice [5].text = PlayerPrefs.GetString ("reputationPrice5");
					// "Completed" makes the chain below show the plain word whatever
					// "bongBarValue0" holds.
					PlayerPrefs.SetString ("reputationBenifit5", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// The highlight moves to slot 6, which this step unlocks.
					reputationTransperntBox [6].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("ThrusterClick", 3);
					// Sets slot 6's unlock flag before updateExtra and
					// commonlabelterrotriesvalues, so they already see slot 6 as unlocked.
					PlayerPrefs.SetInt ("reputationlock6", 1);
					updateExtra ();
					commonlabelterrotriesvalues ();

					PlayerPrefs.SetString ("reputationLevel6", "0");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// Round-trips the saved slot-6 price unchanged, as was done for slot 5. The
					// key must already hold a numeric string.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("reputationPrice6", nextPrice.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));
					// Slot 6 opens with a benefit of "1M" and the same bonus suffix rules.
					PlayerPrefs.SetString ("reputationBenifit6", "1M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % ";
						}
					} else {
						reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
					}
					// Only this final step calls commonReputation. It runs after slot 6's labels
					// are filled and before its lock overlay is hidden; RunnerClick's completion
					// has no such call.
					commonReputation ();

					// Reveals slot 6 the same way slot 5 was revealed.
					reputationLock [6].gameObject.SetActive (false);
					reputationBenifit [6].gameObject.SetActive (true);

				} else {
					// Too little score on the last step: nothing unlocks and the counter stays at
					// 2.
					storePopUp.SetActive (true);
				}
			}
		}
	}



}
