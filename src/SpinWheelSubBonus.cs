/*
 * Runs a bonus prize wheel whose nine prizes are percentages of the current "gamescore". OnEnable
 * computes each prize, stores it under "spinwheel0" to "spinwheel8", and writes it into a label
 * with one character per line. spinButton picks a random slice and turn count and starts
 * SpinTheWheel, which eases the wheel to that slice along a randomly chosen animation curve.
 * SpinTheWheel then maps the slice's value to one stored prize, adds it to "gamescore" and updates
 * the labels. One second later waitforspinObject opens the bonus popup and restores the button
 * objects, and while that popup is open spinButton does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;

public class SpinWheelSubBonus : MonoBehaviour {

	/// <summary>
	/// Slice values in wheel order. SpinTheWheel pays out only for 10, 90, 80, 70, 60, 50, 40, 30
	/// and 20, each tied to one stored prize. Any other value lands without a payout but still
	/// opens the popup.
	/// </summary>
	public List<int> prize;
	public List<AnimationCurve> animationCurves;  

	private bool spinning;
	/// <summary>
	/// Degrees per slice, set by integer division in Start: 9 slices give 40 and 7 give 51, while
	/// an empty list throws DivideByZeroException.
	/// </summary>
	private float anglePerItem;
	/// <summary>
	/// Full turns before stopping, from 1 to 3; it also scales the spin duration.
	/// </summary>
	private int turns;
	/// <summary>
	/// Index of the slice chosen by spinButton; SpinTheWheel reads it after the spin to pick the
	/// payout.
	/// </summary>
	private int itemNumber;

	/// <summary>
	/// Needs at least nine entries, filled at indices 0 to 8 in OnEnable.
	/// </summary>
	public UILabel[] spinLabels;
	public UILabel totalEarnedValue;
	public UILabel totalSpinsCount;
	/// <summary>
	/// Button objects swapped during a spin: active is hidden and Deactive shown, and
	/// waitforspinObject swaps them back.
	/// </summary>
	public GameObject active;
	public GameObject Deactive;

	/// <summary>
	/// Score after adding the payout, written back to "gamescore".
	/// </summary>
	BigInteger scoreWithPrize=0;

	/// <summary>
	/// OnEnable working values for each of the nine slots: the score times the percent, then that
	/// product divided by 100.
	/// </summary>
	BigInteger scoreTimesPercent0=0;
     BigInteger prize0=0;
     BigInteger scoreTimesPercent1=0;
     BigInteger prize1=0;
     BigInteger scoreTimesPercent2=0;
     BigInteger prize2=0;
     BigInteger scoreTimesPercent3=0;
     BigInteger prize3=0;
	BigInteger scoreTimesPercent4=0;
     BigInteger prize4=0;
     BigInteger scoreTimesPercent5=0;
     BigInteger prize5=0;
	BigInteger scoreTimesPercent6=0;
     BigInteger prize6=0;
     BigInteger scoreTimesPercent7=0;
     BigInteger prize7=0;
	BigInteger scoreTimesPercent8=0;
     BigInteger prize8=0;

	
	/// <summary>
	/// Prize amounts after GameManager.Calculations, before they are split across lines.
	/// </summary>
	string prizeText0;
	string prizeText1;
	string prizeText2;
	string prizeText3;
	string prizeText4;
	string prizeText5;
	string prizeText6;
	string prizeText7;
	string prizeText8;

	
	 /// <summary>
	 /// Length of the last string passed to CalculationsNewLine; it is used only within that call.
	 /// </summary>
	 BigInteger valueLength = 0;

	
	/// <summary>
	/// Runs once, after the first OnEnable, so the prize labels are already filled when the slice
	/// angle is set.
	/// </summary>
	void Start () {
		spinning = false;
		anglePerItem = 360 / prize.Count; 
	}
	
	/// <summary>
	/// Recomputed each time the wheel is enabled, from the score at that moment. The stored prizes
	/// stay fixed until the next enable even if the score changes, and SpinTheWheel pays from these
	/// stored values.
	/// </summary>
	void OnEnable () {

		// Slot 0 is 100 percent, so it equals the whole score. Slots 1 to 8 are 2, 5, 15, 25, 35,
		// 45, 55 and 70 percent. With a score of 1000, slot 1 is 20 and slot 8 is 700; division
		// truncates, so 49 at 2 percent gives 0.
		scoreTimesPercent0=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("100"));
     	prize0=BigInteger.Divide(scoreTimesPercent0,BigInteger.Parse("100"));
		// Stored as text so SpinTheWheel can read it back after the spin.
		PlayerPrefs.SetString("spinwheel0",prize0.ToString());
		
		prizeText0=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel0"));
		spinLabels[0].text = CalculationsNewLine(prizeText0);

		scoreTimesPercent1=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("2"));
     	prize1=BigInteger.Divide(scoreTimesPercent1,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel1",prize1.ToString());
		
		prizeText1=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel1"));
		spinLabels[1].text = CalculationsNewLine(prizeText1);

		scoreTimesPercent2=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("5"));
     	prize2=BigInteger.Divide(scoreTimesPercent2,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel2",prize2.ToString());
		
		prizeText2=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel2"));
		spinLabels[2].text = CalculationsNewLine(prizeText2);

		scoreTimesPercent3=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("15"));
     	prize3=BigInteger.Divide(scoreTimesPercent3,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel3",prize3.ToString());
		
		prizeText3=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel3"));
		spinLabels[3].text = CalculationsNewLine(prizeText3);

		scoreTimesPercent4=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("25"));
     	prize4=BigInteger.Divide(scoreTimesPercent4,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel4",prize4.ToString());

		prizeText4=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel4"));
		spinLabels[4].text = CalculationsNewLine(prizeText4);

		scoreTimesPercent5=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("35"));
     	prize5=BigInteger.Divide(scoreTimesPercent5,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel5",prize5.ToString());
		
		prizeText5=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel5"));
		spinLabels[5].text = CalculationsNewLine(prizeText5);

		scoreTimesPercent6=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("45"));
     	prize6=BigInteger.Divide(scoreTimesPercent6,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel6",prize6.ToString());
		
		prizeText6=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel6"));
		spinLabels[6].text = CalculationsNewLine(prizeText6);

		scoreTimesPercent7=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("55"));
     	prize7=BigInteger.Divide(scoreTimesPercent7,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel7",prize7.ToString());

		prizeText7=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel7"));
		spinLabels[7].text = CalculationsNewLine(prizeText7);

		scoreTimesPercent8=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("70"));
     	prize8=BigInteger.Divide(scoreTimesPercent8,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel8",prize8.ToString());

		prizeText8=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel8"));
		spinLabels[8].text = CalculationsNewLine(prizeText8);

	}



	/// <summary>
	/// Puts each character of the text on its own line, for text of 1 to 10 characters: "250"
	/// becomes 2, 5 and 0 on three lines. Text of any other length, including empty text, comes
	/// back unchanged.
	/// </summary>
	public string CalculationsNewLine(string  givenValue)
     {
         valueLength = givenValue.Length; 
        
         // One single-character string per character, joined with newlines by the branch that
         // matches the length.
         string[] splitted = new string[givenValue.Length];
         for (int i = 0; i < givenValue.Length; i++) {
            splitted[i] = givenValue[i].ToString(); 
         }
         if (valueLength == 1) {

            return splitted[0];
         }
         else if (valueLength == 2) {

            return splitted[0] + "\n" + splitted[1];
         }
         else if (valueLength == 3) {

            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2];
         }
         else if (valueLength == 4) {

            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3];
         }
         else if (valueLength == 5) {
            
             return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4];
         }
         else if (valueLength == 6) {
            
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5];
         }
         
         else if (valueLength == 7) {
           
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6];
         }
         else if (valueLength == 8) {
           
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7];
         }
         else if (valueLength == 9) {
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7] + "\n" + splitted[8];
         }
         
         
         else if (valueLength == 10) {
          
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7] + "\n" + splitted[8] + "\n" + splitted[9];
         }
         else {
           
             // Text of eleven or more characters, or of none, falls through here unsplit.
             return givenValue;
         }
     }

	/// <summary>
	/// Ignored while a spin is running or while the bonus popup is open.
	/// </summary>
	public void spinButton(){
		if(!spinning){
			if(!GameManager.instance.spinObjectBonusPopup.activeSelf){
				// Integer Random.Range excludes the upper bound, so turns is 1 to 3 and itemNumber
				// is always a valid index into prize.
				turns = Random.Range(1, 4); 
				itemNumber = Random.Range(0, prize.Count);
				// Target rotation in degrees: 2 turns to slice 3 at 40 degrees each gives 720 +
				// 120 = 840.
				float maxAngle = 360 * turns + (itemNumber * anglePerItem);
				// The duration is 5 seconds per turn, but SpinTheWheel advances its timer at twice
				// real time, so 2 turns take about 5 real seconds.
				StartCoroutine(SpinTheWheel(5 * turns, maxAngle)); 
				active.SetActive(false);
				Deactive.SetActive(true);
			}
		}
	}

	void Update () {
		// Refreshed every frame from "totalspinsbonus"; nothing in this class changes that count.
		totalSpinsCount.text = "Spins X " +PlayerPrefs.GetInt("totalspinsbonus").ToString();
	}

	// Coroutine 
	IEnumerator SpinTheWheel(float time, float maxAngle) {
		// Set before the first frame, so spinButton ignores presses for the whole spin.
		spinning = true;
		
		float timer = 0.0f;
		// The wheel is drawn at the negated angle, so its current angle is read back negated.
		float startAngle = -transform.eulerAngles.z;
		// Angle still to cover from the current position, so the wheel ends at the absolute target
		// wherever it started: a start of 40 and a target of 840 leave 800.
		maxAngle = maxAngle - startAngle;

		// One curve is chosen at random per spin; its value at each point in time scales the
		// remaining angle.
		int animationCurveNumber = Random.Range(0, animationCurves.Count); 

		while (timer < time) {
			//angle to rotate
			float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time); 
			transform.eulerAngles = new Vector3(0.0f, 0.0f, -(angle + startAngle));
			// Doubled, so the loop ends after half of time in real seconds.
			timer += Time.deltaTime*2; 
			yield return 0; 
		}

		// Snaps to the exact target, because the last frame of the loop can stop before the end of
		// the curve.
		transform.eulerAngles = new Vector3(0.0f, 0.0f, -(maxAngle + startAngle)); 
		spinning = false;

		// The payout is chosen by the slice's value, not its index: 10 pays slot 0, 90 pays slot
		// 1, and so on down to 20, which pays slot 8.
		if(prize[itemNumber]==10){

            scoreWithPrize = BigInteger.Parse(PlayerPrefs.GetString("spinwheel0")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());

			// Scores of up to six digits show as plain digits; from 1000000 upward the text goes
			// through GameManager.Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }

			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel0"));
		}
		else if(prize[itemNumber]==90){
			// Same pattern as the branch above: add the stored prize, save the score, refresh the
			// score label, and show the amount won.
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel1")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel1"));
		}
		else if(prize[itemNumber]==80){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel2")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel2"));
		}
		else if(prize[itemNumber]==70){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel3")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel3"));
		}
		else if(prize[itemNumber]==60){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel4")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel4"));
		}
		else if(prize[itemNumber]==50){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel5")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel5"));
		}
		else if(prize[itemNumber]==40){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel6")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel6"));
		}
		else if(prize[itemNumber]==30){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel7")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel7"));
		}
		else if(prize[itemNumber]==20){
			scoreWithPrize=BigInteger.Parse(PlayerPrefs.GetString("spinwheel8")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", scoreWithPrize.ToString());
				  if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                GameManager.instance.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }

            else
            {
                GameManager.instance.gameScoreLabel.text = "$ " + GameManager.instance.Calculations(PlayerPrefs.GetString("gamescore"));
            }
			totalEarnedValue.text="you earned $ "+GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel8"));
		}
		// Runs after every spin, whether or not it paid.
		StartCoroutine(waitforspinObject(1));
	}
	/// <summary>
	/// Opening the popup here also blocks spinButton until something else closes the popup.
	/// </summary>
	IEnumerator waitforspinObject(float wait){
		yield return new WaitForSeconds(wait);
		GameManager.instance.spinObjectBonusPopup.SetActive(true);
		active.SetActive(true);
		Deactive.SetActive(false);
	}
}
