/*
 * Handles purchases of two reputation upgrades: row 8 (PusherClick) and row 9 (BagmanClick). Each
 * upgrade has three paid levels. Progress is kept in PlayerPrefs under a per-row counter key, so a
 * later call continues where the last one stopped. Each purchase subtracts the stored price from
 * the string-encoded BigInteger score, refreshes the labels and sets a new price and benefit.
 * After that it moves the highlight box and calls updateExtra and commonlabelterrotriesvalues.
 * Buying the third level of row 8 unlocks row 9 by setting reputationlock9, and buying the third
 * level of row 9 does the same for row 10.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Sells the next level of reputation row 8. The "PusherClick" counter picks the step: 0 buys
	/// level 1, 1 buys level 2, and 2 buys level 3, which completes the row and opens row 9. Any
	/// other counter value, or a lock other than 1, matches no branch, so the call does nothing and
	/// shows no popup.
	/// </summary>
	public void PusherClick ()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so the row stays locked until
		// some other code stores 1 here.
		if(PlayerPrefs.GetInt("reputationlock8") == 1){
			// Each branch sets this counter one higher before it returns. At 3 no branch matches,
			// which also keeps the "-" price stored at completion from ever reaching
			// BigInteger.Parse.
			if(PlayerPrefs.GetInt("PusherClick")==0)
			{
				// The score and price are stored as decimal strings and parsed on every call. An
				// equal score is enough to buy. When the score is short, only the store popup
				// opens and nothing is written.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					// Called before the deduction below, so at this point gamescore still holds
					// the pre-purchase amount.
					commonCashMission();
					// The check above means this never goes below zero. For example, a score of
					// 750 and a price of 300 leave 450.
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					// The digit count picks the formatter. A score up to 999999 (six digits) goes
					// to CalculationBelow, and 1000000 or more goes to Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					// The level is stored as a string and copied straight into the row's level
					// label.
					PlayerPrefs.SetString("reputationLevel8","1");
					reputationLevel[8].text=PlayerPrefs.GetString("reputationLevel8");
					// The flag key is the same as the event name, so each level's analytics event
					// is sent at most once for a given PlayerPrefs store.
					if(PlayerPrefs.GetInt("R9.earth.lvl_1") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_1");
						PlayerPrefs.SetInt("R9.earth.lvl_1",1);
					}

					// The level-2 price is twice the level-1 price. For example, 100 becomes 200.
					BigInteger newPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))* 2;
					PlayerPrefs.SetString("reputationPrice8",newPrice.ToString());
					reputationPrice[8].text=Calculations(PlayerPrefs.GetString("reputationPrice8"));

					// The base benefit text is stored before the bonus suffix is chosen below, so
					// the stored value never includes the suffix.
					PlayerPrefs.SetString("reputationBenifit8","200M");
					// The bongBarValue0 tier adds a display-only bonus: 4 adds "+ 20 %", 3 adds
					// 15, 2 adds 10 and 1 adds 5. Here the stored benefit was just set to "200M",
					// so the Contains("Completed") test is false and the suffix is always shown.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}

					}
					else
					{
						// Tier 0, or any value outside 1 to 4, shows the stored benefit with no
						// bonus suffix.
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");
					}
					// Clears the highlight on rows 0 to 28. reputationTransperntBox needs at least
					// 29 entries, or this loop throws IndexOutOfRangeException.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Re-enables row 8 after the loop, so only the row just bought stays
					// highlighted.
					reputationTransperntBox[8].gameObject.SetActive(true);

					// tatalreput is replaced with a fixed amount for this level, not added to. It
					// is saved and copied into the field before updateExtra and
					// commonlabelterrotriesvalues run.
					PlayerPrefs.SetString("tatalreput","100000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					// The counter advances only after the score, price and labels are written, so
					// the next click runs the level-2 branch.
					PlayerPrefs.SetInt("PusherClick",1);

					updateExtra();
					commonlabelterrotriesvalues();
				}
				else{
					// Shown for any purchase the current score cannot cover.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("PusherClick") == 1)
			{
				// Same affordability test as level 1, now against the doubled price.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					commonCashMission();
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel8","2");
					reputationLevel[8].text=PlayerPrefs.GetString("reputationLevel8");
					if(PlayerPrefs.GetInt("R9.earth.lvl_2") == 0){
					UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_2");
						PlayerPrefs.SetInt("R9.earth.lvl_2",1);
					}
					// The price is multiplied by 25 and then integer-divided by 10, giving a ×2.5
					// step that drops any fraction. From the doubled price 200 this gives 5000 /
					// 10 = 500, five times the first price. An odd stored value such as 7 gives
					// 175 / 10 = 17.
					BigInteger priceTimes25=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));

					BigInteger  newPrice=BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));

					PlayerPrefs.SetString("reputationPrice8",newPrice.ToString());
					reputationPrice[8].text=Calculations(PlayerPrefs.GetString("reputationPrice8"));

					// The level-2 benefit replaces the level-1 text rather than adding to it.
					PlayerPrefs.SetString("reputationBenifit8","500M");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
						
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[8].gameObject.SetActive(true);

					// Fixed total for level 2, again overwriting the previous value.
					PlayerPrefs.SetString("tatalreput","200000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("PusherClick",2);
					updateExtra();
					commonlabelterrotriesvalues();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("PusherClick") == 2)
			{
				// Final level of row 8. It pays the 2.5× price, marks the row complete and opens
				// row 9.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
				{
					commonCashMission();
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					// The level label reaches 3, the highest level this method sets for row 8.
					PlayerPrefs.SetString("reputationLevel8","3");
					reputationLevel[8].text=PlayerPrefs.GetString("reputationLevel8");
					if(PlayerPrefs.GetInt("R9.earth.lvl_3") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent("R9.earth.lvl_3");
						PlayerPrefs.SetInt("R9.earth.lvl_3",1);
					}
					// "-" is not a number. It is never parsed, because the counter moves to 3
					// below and no branch runs again.
					PlayerPrefs.SetString("reputationPrice8","-");
					reputationPrice[8].text=PlayerPrefs.GetString("reputationPrice8");

					// With the benefit set to "Completed", every tier branch below, including the
					// no-bonus one, shows plain "Completed".
					PlayerPrefs.SetString("reputationBenifit8","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 20 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 10 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text="Completed";
						}
						else
						{
							reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8")+" + 5 % ";
						}
						
					}
					else
					{
						reputationBenifit[8].text=PlayerPrefs.GetString("reputationBenifit8");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to row 9, the row this purchase opens, instead of
					// staying on row 8.
					reputationTransperntBox[9].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput","500000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("PusherClick",3);
					// Setting this flag is what lets BagmanClick pass its lock check.
					PlayerPrefs.SetInt("reputationlock9",1);
					updateExtra();
					commonlabelterrotriesvalues();

					// Row 9's level label starts at "0" before its first purchase.
					PlayerPrefs.SetString("reputationLevel9","0");
					reputationLevel[9].text=PlayerPrefs.GetString("reputationLevel9");
					
					// The price is written back unchanged, in BigInteger's own string form.
					// reputationPrice9 must already hold a number, or Parse throws.
					var nextPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("reputationPrice9",nextPrice.ToString());
					reputationPrice[9].text=Calculations(PlayerPrefs.GetString("reputationPrice9"));
					
					// Row 9 starts with a "1B" benefit. BagmanClick then replaces it with "2B",
					// "5B" and "Completed".
					PlayerPrefs.SetString("reputationBenifit9","1B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 20 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 10 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 5 % ";
						}
						
					}
					else
					{
						reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9");
					}

					// commonReputation is called only on this completion path. The completion
					// branch of BagmanClick does not call it.
					commonReputation ();

					// Hides row 9's lock overlay and shows its benefit text, so the row appears
					// open at once.
					reputationLock[9].gameObject.SetActive(false);
					reputationBenifit[9].gameObject.SetActive(true);
				}
				else{
					storePopUp.SetActive(true);
				}
			}

	}
	}
		
	/// <summary>
	/// Sells the next level of reputation row 9, using the same three-step flow as PusherClick. The
	/// "BagmanClick" counter selects the step, and reputationlock9 must be 1. Completing the row
	/// sets reputationlock10 and prepares row 10's labels.
	/// </summary>
	public void BagmanClick ()
	{
		// Only set by the level-3 branch of PusherClick, so row 9 cannot be bought before row 8 is
		// finished.
		if(PlayerPrefs.GetInt("reputationlock9") == 1){
			if(PlayerPrefs.GetInt("BagmanClick")==0)
			{
				// Row 9's price at this point is whatever was stored for reputationPrice9 and
				// re-saved when row 8 finished.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					commonCashMission();
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel9","1");
					reputationLevel[9].text=PlayerPrefs.GetString("reputationLevel9");
					if(PlayerPrefs.GetInt("R10.earth.lvl_1") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_1");
						PlayerPrefs.SetInt("R10.earth.lvl_1",1);
					}

					// Doubling, as in row 8. For example, a price of 1000 becomes 2000.
					BigInteger newPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"))* 2;
					PlayerPrefs.SetString("reputationPrice9",newPrice.ToString());
					reputationPrice[9].text=Calculations(PlayerPrefs.GetString("reputationPrice9"));

					// Level-1 benefit of row 9, replacing the "1B" set at unlock.
					PlayerPrefs.SetString("reputationBenifit9","2B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 20 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 15 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 10 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9");
					}
					// Requires the same 29-entry highlight array as PusherClick.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[9].gameObject.SetActive(true);

					// tatalreput is set to a fixed 1000000000 for this level, overwriting the
					// 500000000 written when row 8 was completed.
					PlayerPrefs.SetString("tatalreput","1000000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("BagmanClick",1);

					updateExtra();
					commonlabelterrotriesvalues();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("BagmanClick") == 1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					commonCashMission();
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel9","2");
					reputationLevel[9].text=PlayerPrefs.GetString("reputationLevel9");
					if(PlayerPrefs.GetInt("R10.earth.lvl_2") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_2");
						PlayerPrefs.SetInt("R10.earth.lvl_2",1);
					}
					// The ×25 / 10 step again. With 2000 stored this gives 50000 / 10 = 5000.
					BigInteger priceTimes25=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));

					BigInteger  newPrice=BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));

					PlayerPrefs.SetString("reputationPrice9",newPrice.ToString());
					reputationPrice[9].text=Calculations(PlayerPrefs.GetString("reputationPrice9"));

					// Level-2 benefit of row 9, shown with the bongBarValue0 suffix below.
					PlayerPrefs.SetString("reputationBenifit9","5B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 20 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 15 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 10 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[9].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput","2000000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("BagmanClick",2);
					updateExtra();
					commonlabelterrotriesvalues();
				}
				else{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("BagmanClick") == 2)
			{
				// Final level of row 9. It pays the 2.5× price, then opens row 10.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					commonCashMission();
					scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));             
					PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString ());
					if(PlayerPrefs.GetString("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel9","3");
					reputationLevel[9].text=PlayerPrefs.GetString("reputationLevel9");
					if(PlayerPrefs.GetInt("R10.earth.lvl_3") == 0){
						UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_3");
						PlayerPrefs.SetInt("R10.earth.lvl_3",1);
					}
				    // The "-" placeholder is left unparsed because the counter moves to 3 before
				    // the method can run this branch again.
				    PlayerPrefs.SetString("reputationPrice9","-");
					reputationPrice[9].text=PlayerPrefs.GetString("reputationPrice9");

					PlayerPrefs.SetString("reputationBenifit9","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 20 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 15 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 10 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text="Completed";
						}
						else
						{
							reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9")+" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[9].text=PlayerPrefs.GetString("reputationBenifit9");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to row 10, the newly opened row.
					reputationTransperntBox[10].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput","5000000000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("BagmanClick",3);
					// Opens row 10 through its lock flag. Nothing in this method reads
					// reputationlock10.
					PlayerPrefs.SetInt("reputationlock10",1);
					updateExtra();
					commonlabelterrotriesvalues();
					
					// Row 10's level label starts at "0", matching how row 9 was initialised.
					PlayerPrefs.SetString("reputationLevel10","0");
					reputationLevel[10].text=PlayerPrefs.GetString("reputationLevel10");
					
					// Reads and re-saves row 10's price without changing its value. The stored
					// string must be a valid integer or Parse throws. At that point the score has
					// already been deducted and the counter set to 3.
					var nextPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("reputationPrice10",nextPrice.ToString());
					reputationPrice[10].text=Calculations(PlayerPrefs.GetString("reputationPrice10"));
					
					// Row 10's starting benefit, with the same bongBarValue0 suffix rules as the
					// other rows.
					PlayerPrefs.SetString("reputationBenifit10","10B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text="Completed";
						}
						else
						{
							reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10")+" + 20 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text="Completed";
						}
						else
						{
							reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10")+" + 15 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text="Completed";
						}
						else
						{
							reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10")+" + 10 % ";
						}

					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text="Completed";
						}
						else
						{
							reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10")+" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10");
					}

					// Removes row 10's lock overlay and shows its benefit text. Unlike the row 8
					// completion, commonReputation is not called here.
					reputationLock[10].gameObject.SetActive(false);
					reputationBenifit[10].gameObject.SetActive(true);
				}
				else{
					storePopUp.SetActive(true);
				}
			}
			
		}
	}
		
}
