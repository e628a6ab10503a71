/*
 * Sells the three purchasable levels of two reputation slots, slot 2 through LocalHippyClick and
 * slot 3 through InternClick, with all state kept in PlayerPrefs. A slot is usable only once its
 * "reputationlockN" flag is 1, and its click counter (0, 1 or 2) picks which tier is bought. Each
 * purchase checks the stored score against the slot's price, deducts it, refreshes the labels,
 * sets the next price and benefit text, and hands off to updateExtra and
 * commonlabelterrotriesvalues. Buying the third tier of a slot sets the next slot's lock flag and
 * fills in its starting level, price and benefit, so slot 3 can only be bought after slot 2 is
 * finished.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Does nothing unless slot 2 is unlocked, and does nothing once the counter reaches 3. If the
	/// stored score is short of the price, it only opens the store popup and saves nothing.
	/// </summary>
	public void LocalHippyClick(){

		
		if (PlayerPrefs.GetInt("reputationlock2")==1) {
			// The LocalHippyClick counter is the tier already bought: 0 buys level 1, 1 buys level
			// 2, 2 buys level 3. After the last tier it becomes 3, and no branch matches 3.
			if(PlayerPrefs.GetInt("LocalHippyClick")==0){//LocalHippy
				
				// Both values are decimal strings parsed into BigInteger, so the prices and score
				// are not limited by int or long. A stored value that is not a number makes Parse
				// throw before anything is changed.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))) {

					// Called while "gamescore" still holds the score from before the purchase,
					// because the deduction happens on the next lines.
					commonCashMission();

					// The subtraction cannot go below zero because of the >= test above. For
					// example, a score of 1500 and a price of 1000 store "500".
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					// Picks the formatter by the number of digits. "999999" has 6 characters and
					// goes to CalculationBelow, while "1000000" has 7 and goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel2","1");
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					// The per-level flag is saved right after the analytics event is sent. Because
					// PlayerPrefs keeps it across runs, the event for a level is sent only on the
					// first purchase of that level.
					if(PlayerPrefs.GetInt("R3.earth.lvl_1")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_1");
						PlayerPrefs.SetInt("R3.earth.lvl_1",1);
					}
					
					
					
					// Tier 1 doubles the price for the next tier. A stored 1000 becomes 2000.
					BigInteger price = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")) * 2;
					PlayerPrefs.SetString("reputationPrice2",price.ToString());
					reputationPrice[2].text=Calculations(PlayerPrefs.GetString("reputationPrice2"));
					// The benefit is stored as display text, not as a number, so it is only
					// concatenated for display and never parsed.
					PlayerPrefs.SetString("reputationBenifit2","200");
					
					// The bonus suffix depends on bongBarValue0: 4 adds " + 20 % ", 3 adds " + 15
					// % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value shows the bare
					// text. The same ladder repeats in every tier of both methods.
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						// The string was written just above, so in this tier it never contains
						// "Completed" and the suffix branch always runs.
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}else{
						reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					}
					
					// Indices 0 to 28 are used, so reputationTransperntBox must hold at least 29
					// entries or this loop throws. Every box is hidden first so that only the one
					// activated next stays visible.
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[2].gameObject.SetActive(true);	
					// The preference is saved first and then copied into the tatalreput field.
					// Both hold "100" before updateExtra and commonlabelterrotriesvalues run.
					PlayerPrefs.SetString("tatalreput","100");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					// The counter is advanced only inside the affordable branch, so a failed
					// attempt leaves the same tier on offer.
					PlayerPrefs.SetInt("LocalHippyClick",1);
					updateExtra();
					commonlabelterrotriesvalues();
					
				}else{
					// This is the only effect of clicking without enough score. The price, level
					// and counter stay as they were.
					storePopUp.SetActive(true);
				}
				
			}else if(PlayerPrefs.GetInt("LocalHippyClick")==1){
				
				
				
				// Uses the price saved by the previous tier, which was doubled when level 1 was
				// bought.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))) {
					
					commonCashMission();
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel2","2");
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					if(PlayerPrefs.GetInt("R3.earth.lvl_2")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_2");
						PlayerPrefs.SetInt("R3.earth.lvl_2",1);
					}
					
					
					// Multiplies by 2.5 using only integers: times 25, then BigInteger.Divide by
					// 10, which drops any remainder. A price of 2000 gives 50000 / 10 = 5000, and
					// 1001 gives 25025 / 10 = 2502.
					BigInteger priceTimes25=BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")), BigInteger.Parse("25"));		
					BigInteger newPrice=BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice2",newPrice.ToString());
					reputationPrice[2].text=Calculations(PlayerPrefs.GetString("reputationPrice2"));
					
					// This overwrites the tier-1 text "200" in the same key.
					PlayerPrefs.SetString("reputationBenifit2","500");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}else{
						reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					}
					
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[2].gameObject.SetActive(true);	
					PlayerPrefs.SetString("tatalreput","200");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("LocalHippyClick",2);
					updateExtra();
					commonlabelterrotriesvalues();
					
				}else{
					storePopUp.SetActive(true);
				}
				
			}else if(PlayerPrefs.GetInt("LocalHippyClick")==2){
				
				
				
				// This is the last tier of slot 2. Besides the usual purchase, it closes slot 2
				// and opens slot 3.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))) {
					
					commonCashMission();
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel2","3");
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					if(PlayerPrefs.GetInt("R3.earth.lvl_3")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_3");
						PlayerPrefs.SetInt("R3.earth.lvl_3",1);
					}
					
					
					// The price is replaced by "-". That is safe only because the counter becomes
					// 3 below and no branch parses reputationPrice2 again. If the counter were
					// reset to 0, 1 or 2 with this value, BigInteger.Parse would throw.
					PlayerPrefs.SetString("reputationPrice2","-");
					reputationPrice[2].text=PlayerPrefs.GetString("reputationPrice2");
					
					// With "Completed" stored, every case of the ladder below shows "Completed",
					// and the fallback shows the same stored text.
					PlayerPrefs.SetString("reputationBenifit2","Completed");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed")){
							reputationBenifit[2].text="Completed";
						}else{
							reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
						}
					}else{
						reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					}
					
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight moves to box 3, the slot that this purchase opens, instead of
					// staying on slot 2.
					reputationTransperntBox[3].gameObject.SetActive(true);	
					PlayerPrefs.SetString("tatalreput","500");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("LocalHippyClick",3);
					
					// Setting this flag is what lets InternClick get past its first check. It is
					// saved before updateExtra and commonlabelterrotriesvalues, so they run with
					// slot 3 already unlocked.
					PlayerPrefs.SetInt("reputationlock3",1);
					updateExtra();
					commonlabelterrotriesvalues();
					
					
					
					// Slot 3 starts at level "0". InternClick then moves it to "1", "2" and "3".
					PlayerPrefs.SetString("reputationLevel3","0");
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					// Parsing and storing the value again rewrites reputationPrice3 as plain
					// decimal digits, so "0500" becomes "500". The value itself is unchanged,
					// which means the first slot-3 price is whatever was stored before.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));		
					PlayerPrefs.SetString("reputationPrice3",nextPrice.ToString());
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					// "1K" is the starting benefit text for slot 3. InternClick replaces it with
					// "2K", then "5K", then "Completed".
					PlayerPrefs.SetString("reputationBenifit3","1K");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
						}
					}else{
						reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					}
					
					// Called after slot 3's level, price and benefit are filled in, and before its
					// lock overlay is hidden and its benefit label is shown.
					commonReputation();
					reputationLock[3].gameObject.SetActive(false); 
					reputationBenifit[3].gameObject.SetActive(true);
					
				}else{
					storePopUp.SetActive(true);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Same three-tier flow as LocalHippyClick, but on slot 3 with the keys "InternClick",
	/// "reputationPrice3", "reputationLevel3", "reputationBenifit3" and the "R4.earth.lvl_N"
	/// analytics flags. Its last tier opens slot 4.
	/// </summary>
	public void InternClick(){
		
		
		
		// This flag is set only by the final tier of LocalHippyClick in this code, so the Intern
		// purchases stay unavailable until slot 2 reaches level 3.
		if (PlayerPrefs.GetInt("reputationlock3")==1) {
			
			if(PlayerPrefs.GetInt("InternClick")==0){//Intern
				
				
				// Compares against the price that LocalHippyClick copied into reputationPrice3
				// when it unlocked this slot.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))) {
					
					commonCashMission();
					
					// The new score is written back as a decimal string, because PlayerPrefs has
					// no BigInteger type.
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel3","1");
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					if(PlayerPrefs.GetInt("R4.earth.lvl_1")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_1");
						PlayerPrefs.SetInt("R4.earth.lvl_1",1);
					}

					// Doubles the price in the same way as slot 2's first tier. A starting price
					// of 4000 becomes 8000 for level 2.
					BigInteger reputationprice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")) * 2;
					PlayerPrefs.SetString("reputationPrice3",reputationprice.ToString());
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					// Benefit text goes from "1K", set when the slot was unlocked, to "2K" after
					// level 1.
					PlayerPrefs.SetString("reputationBenifit3","2K");

					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
						}
					}else{
						reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					}
					
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight stays on box 3 while slot 3 still has tiers left to buy.
					reputationTransperntBox[3].gameObject.SetActive(true);	
					PlayerPrefs.SetString("tatalreput","1000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("InternClick",1);
					updateExtra();
					commonlabelterrotriesvalues();
					
				}else{
					storePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt("InternClick")==1){
				
				
				// Uses the doubled price saved by the previous Intern tier.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))) {
					
					commonCashMission();
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel3","2");
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					if(PlayerPrefs.GetInt("R4.earth.lvl_2")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_2");
						PlayerPrefs.SetInt("R4.earth.lvl_2",1);
					}
					
					
					// Applies the same truncating multiply-by-2.5 as slot 2. A price of 8000 gives
					// 200000 / 10 = 20000.
					BigInteger priceTimes25=BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")), BigInteger.Parse("25"));		
					BigInteger newPrice=BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice3",newPrice.ToString());
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					
					// "5K" replaces "2K". Unlike the price, this text is hard-coded rather than
					// derived from the previous value.
					PlayerPrefs.SetString("reputationBenifit3","5K");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
						}
					}else{
						reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					}
					
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					reputationTransperntBox[3].gameObject.SetActive(true);	
					PlayerPrefs.SetString("tatalreput","2000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					// Advances to 2, so the next affordable click runs the final tier.
					PlayerPrefs.SetInt("InternClick",2);
					updateExtra();
					commonlabelterrotriesvalues();
					
				}else{
					storePopUp.SetActive(true);
				}
				
				
			}else if(PlayerPrefs.GetInt("InternClick")==2){
				
				
				
				// The final Intern tier deducts the 2.5x price and then shuts the slot off by
				// writing "-" as its price.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))) {
					
					commonCashMission();
					scoreAfterPurchase=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",scoreAfterPurchase.ToString());
					
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text="$ "  + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {	
						gameScoreLabel.text="$ "  + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel3","3");
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					if(PlayerPrefs.GetInt("R4.earth.lvl_3")==0){
						UnityEngine.Analytics.Analytics.CustomEvent("R4.earth.lvl_3");
						PlayerPrefs.SetInt("R4.earth.lvl_3",1);
					}
					
					
					
					// After this, reputationPrice3 no longer parses as a number. The counter
					// becomes 3 below, which keeps every branch of this method from reading it
					// again.
					PlayerPrefs.SetString("reputationPrice3","-");
					reputationPrice[3].text=PlayerPrefs.GetString("reputationPrice3");
					
					
					// Writing "Completed" makes every case of the ladder below display exactly
					// that word for slot 3.
					PlayerPrefs.SetString("reputationBenifit3","Completed");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed")){
							reputationBenifit[3].text="Completed";
						}else{
							reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
						}
					}else{
						reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					}
					
					for(int i=0; i <29;i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight moves to box 4, the slot opened by this purchase.
					reputationTransperntBox[4].gameObject.SetActive(true);	
					PlayerPrefs.SetString("tatalreput","5000");
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("InternClick",3);
					
					// Unlocks slot 4 before updateExtra and commonlabelterrotriesvalues run,
					// matching the order used when slot 3 was unlocked.
					PlayerPrefs.SetInt("reputationlock4",1);
					updateExtra();
					commonlabelterrotriesvalues();
					
					
					
					// Slot 4 starts at level "0", in the same way slot 3 was set up by
					// LocalHippyClick.
					PlayerPrefs.SetString("reputationLevel4","0");
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					
					
					
					// This round trip only normalises the text of the stored reputationPrice4 into
					// plain digits. It throws if that key does not hold a number.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));		
					PlayerPrefs.SetString("reputationPrice4",nextPrice.ToString());
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					// "10K" is the starting benefit text for slot 4. It gets the same
					// bongBarValue0 suffix ladder as the other slots.
					PlayerPrefs.SetString("reputationBenifit4","10K");
					
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed")){
							reputationBenifit[4].text="Completed";
						}else{
							reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed")){
							reputationBenifit[4].text="Completed";
						}else{
							reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed")){
							reputationBenifit[4].text="Completed";
						}else{
							reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed")){
							reputationBenifit[4].text="Completed";
						}else{
							reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
						}
					}else{
						reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4");
					}
					
					// Hiding the lock overlay and showing the benefit label makes slot 4 appear
					// purchasable. This tier does not call commonReputation before doing so.
					reputationLock[4].gameObject.SetActive(false); 
					reputationBenifit[4].gameObject.SetActive(true);

				}else{
					storePopUp.SetActive(true);
				}
				
			}
		}
	}
	


}
