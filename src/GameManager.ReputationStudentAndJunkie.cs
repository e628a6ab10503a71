/*
 * Runs the purchase clicks for the first two reputation tiers, keeping all progress in PlayerPrefs
 * strings and ints so that it survives restarts. Each click reads a per-tier step counter
 * ("StudentClick" or "JunkieClick") and picks a branch. The branch checks the saved score against
 * that tier's saved price, deducts the price and rewrites the score label. It then writes the new
 * level, price and benefit texts, logs a one-time analytics event and advances the counter.
 * Finishing tier 0 sets "reputationlock1", which JunkieClick needs before it does anything, and
 * finishing tier 1 sets "reputationlock2". Score and price keys must hold decimal integer strings,
 * because BigInteger.Parse throws on anything else.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Tier 0 has two purchase steps, chosen by "StudentClick": 0 runs the first purchase and 1
    /// runs the final one. Any other value matches no branch, so clicking after completion does
    /// nothing and the "-" price written at completion is never parsed.
    /// </summary>
    public void StudentClick()
    {
        // The counter is read fresh on every click, so only one step runs per click even though
        // the first step raises it to 1.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {

            // Score and price are compared as BigInteger so values far beyond the range of long
            // still work. When the score is smaller, the else branch only shows storePopUp and no
            // saved key changes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Runs before the score is reduced, so it sees the score as it was before this
                // purchase.
                commonCashMission();

                // The result goes into the shared scoreAfterPurchase field and is written back as
                // a string. It cannot be negative because the check above guarantees score >=
                // price.
                scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());

                // The saved score holds only digits here, so Length is its digit count. For
                // example, "999999" (6 characters) is formatted by CalculationBelow, while
                // "1000000" (7) goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

				// The first tier-0 purchase writes level "2" directly, and the label is refreshed
				// from the saved value so the two match.
				PlayerPrefs.SetString ("reputationLevel0", "2");
				reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");

                // The "R1.earth.lvl_2" flag makes the analytics event fire at most once per saved
                // profile, even if this step were reached again.
                if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_2");
                    PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
                }
                                 

				BigInteger newPrice;
				// The tier-0 price doubles after the first purchase, for example 100 becomes 200.
				// Calculations formats the label whatever the length, unlike the score label
				// above.
				newPrice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0")) * 2;
				PlayerPrefs.SetString ("reputationPrice0", newPrice.ToString ());
				reputationPrice [0].text = Calculations (PlayerPrefs.GetString ("reputationPrice0"));

				// The benefit is saved before the label chain below, which reads it back from
				// PlayerPrefs.
				PlayerPrefs.SetString ("reputationBenifit0", "5");

                // The bonus suffix on the benefit label comes from "bongBarValue0": 4 adds 20 %, 3
                // adds 15 %, 2 adds 10 % and 1 adds 5 %. The benefit was just set to "5", so the
                // Contains check fails and, for example, bongBarValue0 = 3 shows "5 + 15 % ".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    // Any other bongBarValue0, including 0 (the PlayerPrefs default when the key
                    // is missing), shows the bare benefit with no suffix.
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }




                // All 29 highlight boxes are hidden, so the reputationTransperntBox array must
                // hold at least 29 entries or this throws.
                for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox [i].gameObject.SetActive (false);
				}

				// Box 0 is shown after the reset above, so exactly one highlight is visible.
				reputationTransperntBox [0].gameObject.SetActive (true);
				// "tatalreput" is saved and mirrored into the tatalreput field before updateExtra
				// and commonlabelterrotriesvalues run.
				PlayerPrefs.SetString ("tatalreput", "2");
				tatalreput = PlayerPrefs.GetString ("tatalreput");
				// The step counter moves on only after a successful purchase, so a failed click
				// can be retried at the same step.
				PlayerPrefs.SetInt ("StudentClick", 1);
				updateExtra ();
				commonlabelterrotriesvalues ();
			} else {
				// Not enough score: only the store popup is shown, and counter, price and score
				// stay as they were.
				storePopUp.SetActive(true);
			}
		}

		else if (PlayerPrefs.GetInt ("StudentClick") == 1) {

			// Final tier-0 purchase. It deducts the doubled price saved by the first step.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"))) {
				commonCashMission ();

				scoreAfterPurchase = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
				PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());

				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Here the counter goes to 2 right after the deduction, before the labels are
				// updated. Value 2 matches no branch, so tier 0 is closed from then on.
				PlayerPrefs.SetInt ("StudentClick", 2);


				// Level "3" marks tier 0 as finished, and the matching analytics event below is
				// guarded by its own flag.
				PlayerPrefs.SetString ("reputationLevel0", "3");
				reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");

                if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R1.earth.lvl_3");
                    PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
                }

                

                // The price is replaced by "-" and shown as is, not through Calculations. This is
                // safe only because no step of StudentClick parses it again.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                // Because the benefit is now "Completed", every case of the chain below except the
                // last shows "Completed", and the last shows the saved value, which is also
                // "Completed".
                PlayerPrefs.SetString("reputationBenifit0", "Completed");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }


                // The highlight moves to box 1, which points the player at the tier just unlocked.
                for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox [i].gameObject.SetActive (false);
				}

				reputationTransperntBox [1].gameObject.SetActive (true);



				// Setting "reputationlock1" is the only gate JunkieClick checks, so tier 1 stays
				// inert until this line has run.
				PlayerPrefs.SetInt ("reputationlock1", 1);

				// Total reputation jumps from "2" to "5" on completing tier 0, before the shared
				// refresh calls.
				PlayerPrefs.SetString ("tatalreput", "5");
				tatalreput = PlayerPrefs.GetString ("tatalreput");
				updateExtra ();
				commonlabelterrotriesvalues ();





				// Tier 1 starts at level "0", and its label is filled in here rather than on its
				// own first click.
				PlayerPrefs.SetString ("reputationLevel1", "0");
				reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

				BigInteger nextPrice;
				// Parsing and writing the price back keeps the same number but rewrites it in
				// BigInteger's form, for example "0100" becomes "100". Parse throws if
				// "reputationPrice1" was never given a numeric value.
				nextPrice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
				PlayerPrefs.SetString ("reputationPrice1", nextPrice.ToString ());
				reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));
				// Tier 1's starting benefit "10" gets the same bongBarValue0 suffix rule as tier
				// 0, read from the tier-0 key.
				PlayerPrefs.SetString ("reputationBenifit1", "10");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }

                // The lock overlay is hidden and the benefit text shown, so tier 1 looks
                // purchasable from this click on.
                reputationLock [1].gameObject.SetActive (false);
				reputationBenifit [1].gameObject.SetActive (true);




			} else {
				storePopUp.SetActive(true);
			}
		}

	}



	/// <summary>
	/// Clicking on junkies
	/// </summary>
	public void JunkieClick()
    {
		// Without the unlock flag set by StudentClick's final step, a click does nothing at all,
		// not even the store popup.
		if(PlayerPrefs.GetInt("reputationlock1")==1){

        // Tier 1 has three purchase steps, chosen by "JunkieClick" values 0, 1 and 2. Value 3, set
        // at completion, matches none of them.
        if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {

            // The check uses the price currently saved for tier 1, which grows after each step.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {
                commonCashMission();

                // The score flows through the shared scoreAfterPurchase field, which is
                // overwritten on every purchase in either method.
                scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The first tier-1 purchase raises the level from "0" to "1".
					PlayerPrefs.SetString ("reputationLevel1", "1");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

                    // The one-time analytics flag is keyed by tier and level, so each of the three
                    // tier-1 steps logs its own event at most once.
                    if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_1");
                        PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                    }

                    

					BigInteger newPrice;
					// After the first tier-1 purchase the price doubles, for example 100 becomes
					// 200.
					newPrice =  System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * 2;
					PlayerPrefs.SetString ("reputationPrice1", newPrice.ToString ());
					reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));
					// The new benefit "20" is saved before the label chain reads it back, so the
					// label shows for example "20 + 10 % " when bongBarValue0 is 2.
					PlayerPrefs.SetString ("reputationBenifit1", "20");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }




                // All 29 highlight boxes are reset and box 1 is shown again, which keeps the
                // highlight on tier 1 while it is in progress.
                for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Total reputation becomes "10" after the first tier-1 purchase.
                    PlayerPrefs.SetString("tatalreput", "10");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances before the shared refresh calls run, so both already
                    // see step 1 saved.
                    PlayerPrefs.SetInt("JunkieClick", 1);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
            else
            {
                // Not enough score: only the popup is shown, and tier 1 stays at step 0.
                storePopUp.SetActive(true);
            }

        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Second tier-1 purchase. It deducts the doubled price saved by step 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {
                commonCashMission();


				scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					 
					// Level "2" is saved and shown, followed by its one-time analytics event.
					PlayerPrefs.SetString ("reputationLevel1", "2");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

                    if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_2");
                        PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                    }
                    
					BigInteger priceTimes25;
					// Multiplying by 25 and then dividing by 10 raises the price 2.5 times in
					// integer math, with BigInteger.Divide rounding toward zero. For example, 200
					// × 25 = 5000 and 5000 / 10 = 500, while 333 × 25 = 8325 becomes 832.
					priceTimes25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")),System.Numerics.BigInteger.Parse("25"));
					BigInteger newPrice = System.Numerics.BigInteger.Divide (priceTimes25, System.Numerics.BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice1", newPrice.ToString ());
					reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));
					// The benefit rises to "50", and its label gets the bongBarValue0 suffix
					// below.
					PlayerPrefs.SetString ("reputationBenifit1", "50");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }




                for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Total reputation becomes "20", and the counter goes to 2 so the next click
                    // runs the final step.
                    PlayerPrefs.SetString("tatalreput", "20");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("JunkieClick", 2);
                    updateExtra();
                    commonlabelterrotriesvalues();
                }
            else
            {
                // Not enough score: only the popup is shown, and tier 1 stays at step 1.
                storePopUp.SetActive(true);
            }
        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {

            // Final tier-1 purchase. It deducts the price raised 2.5 times by step 1, so a
            // starting price of 100 costs 100, 200 and 500 over the three steps.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
            {
                commonCashMission();


					scoreAfterPurchase = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPurchase.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					// Level "3" completes tier 1. The same value marks completion of tier 0.
					PlayerPrefs.SetString ("reputationLevel1", "3");
					reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");

                    if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_3");
                        PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                    }



                    // The price becomes "-" and is shown unformatted. It is never parsed again
                    // because counter value 3 matches no step.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    // With "Completed" saved, the label chain below shows "Completed" whatever
                    // bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }


                for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves on to box 2, the tier unlocked by this purchase.
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // Total reputation becomes "50", and the counter goes to 3, closing tier 1.
                    PlayerPrefs.SetString("tatalreput", "50");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("JunkieClick", 3);
					// "reputationlock2" is set here, before the shared refresh calls. Shown code
					// doesn't read it.
					PlayerPrefs.SetInt ("reputationlock2", 1);



					updateExtra ();
					commonlabelterrotriesvalues ();





					// Tier 2 starts at level "0", and its price and benefit labels are filled in
					// here on unlock.
					PlayerPrefs.SetString ("reputationLevel2", "0");
					reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");


					BigInteger nextPrice;
					// As with tier 1, the price is parsed and written back with the same value in
					// BigInteger's form, and Parse throws if "reputationPrice2" is not numeric.
					nextPrice = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("reputationPrice2", nextPrice.ToString ());
					reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));
					// Tier 2's starting benefit is "100", suffixed by the same tier-0
					// bongBarValue0 rule, for example "100 + 20 % " at value 4.
					PlayerPrefs.SetString ("reputationBenifit2", "100");


                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                    {
                        reputationBenifit[2].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                }



                // Hiding lock 2 and showing its benefit text completes the unlock display for tier
                // 2.
                reputationLock [2].gameObject.SetActive (false);
				reputationBenifit [2].gameObject.SetActive (true);


            }
            else
            {
                // Not enough score: only the popup is shown, and tier 1 stays at step 2 with tier
                // 2 still locked.
                storePopUp.SetActive(true);
            }
            }

    }
		}


}
