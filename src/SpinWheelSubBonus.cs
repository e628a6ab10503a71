using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;

/// <summary>
/// Shows nine prizes worth fixed shares of the saved "gamescore" and, after a spin, adds the landed
/// prize to it. Prize values in the list pick which share is paid, so the list order must match the
/// wheel art.
/// </summary>
public class SpinWheelSubBonus : MonoBehaviour {

	public List<int> prize;
	public List<AnimationCurve> animationCurves;  

	private bool spinning;
	private float anglePerItem;
	private int randomTime;
	private int itemNumber;

	public UILabel[] spinLabels;
	public UILabel totalEarnedValue;
	public UILabel totalSpinsCount;
	public GameObject active;
	public GameObject Deactive;

	BigInteger tempvalue=0;
	BigInteger tempvalue1=0;

	BigInteger tempmynumber1=0;
     BigInteger tempmynumber2=0;
     BigInteger tempmynumber3=0;
     BigInteger tempmynumber4=0;
     BigInteger tempmynumber5=0;
     BigInteger tempmynumber6=0;
     BigInteger tempmynumber7=0;
     BigInteger tempmynumber8=0;
	BigInteger tempmynumber9=0;
     BigInteger tempmynumber10=0;
     BigInteger tempmynumber11=0;
     BigInteger tempmynumber12=0;
	BigInteger tempmynumber13=0;
     BigInteger tempmynumber14=0;
     BigInteger tempmynumber15=0;
     BigInteger tempmynumber16=0;
	BigInteger tempmynumber17=0;
     BigInteger tempmynumber18=0;

	
	string temp0;
	string temp1;
	string temp2;
	string temp3;
	string temp4;
	string temp5;
	string temp6;
	string temp7;
	string temp8;

	
	 BigInteger calculatedvalueOne = 0;

	
	void Start () {
		spinning = false;
		// Integer division happens before the float conversion, so with 9 prizes each slot is 40
		// degrees, and with 7 it would be 51 rather than 51.43. An empty prize list throws here.
		anglePerItem = 360 / prize.Count; 
	}
	
	/// <summary>
	/// Recomputes all nine prize amounts each time the panel opens, so they track the current
	/// score. Each "spinwheelN" key is written here and read back when a spin ends, so a spin must
	/// not land before this has run.
	/// </summary>
	void OnEnable () {

		// Multiply by 100 then divide by 100 gives the whole score, so slot 0 pays 100 percent.
		// Parse throws if "gamescore" is missing or not a number.
		tempmynumber1=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("100"));
     	tempmynumber2=BigInteger.Divide(tempmynumber1,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel0",tempmynumber2.ToString());
		
		temp0=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel0"));
		spinLabels[0].text = CalculationsNewLine(temp0);

		tempmynumber3=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("2"));
     	// Integer division truncates, so a score of 149 gives 149*2/100 = 2.
     	tempmynumber4=BigInteger.Divide(tempmynumber3,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel1",tempmynumber4.ToString());
		
		temp1=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel1"));
		spinLabels[1].text = CalculationsNewLine(temp1);

		tempmynumber5=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("5"));
     	tempmynumber6=BigInteger.Divide(tempmynumber5,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel2",tempmynumber6.ToString());
		
		temp2=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel2"));
		spinLabels[2].text = CalculationsNewLine(temp2);

		tempmynumber7=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("15"));
     	tempmynumber8=BigInteger.Divide(tempmynumber7,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel3",tempmynumber8.ToString());
		
		temp3=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel3"));
		spinLabels[3].text = CalculationsNewLine(temp3);

		tempmynumber9=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("25"));
     	tempmynumber10=BigInteger.Divide(tempmynumber9,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel4",tempmynumber10.ToString());

		temp4=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel4"));
		spinLabels[4].text = CalculationsNewLine(temp4);

		tempmynumber11=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("35"));
     	tempmynumber12=BigInteger.Divide(tempmynumber11,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel5",tempmynumber12.ToString());
		
		temp5=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel5"));
		spinLabels[5].text = CalculationsNewLine(temp5);

		tempmynumber13=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("45"));
     	tempmynumber14=BigInteger.Divide(tempmynumber13,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel6",tempmynumber14.ToString());
		
		temp6=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel6"));
		spinLabels[6].text = CalculationsNewLine(temp6);

		tempmynumber15=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("55"));
     	tempmynumber16=BigInteger.Divide(tempmynumber15,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel7",tempmynumber16.ToString());

		temp7=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel7"));
		spinLabels[7].text = CalculationsNewLine(temp7);

		// Slot 8 pays 70 percent, for example a score of 1000 gives 700.
		tempmynumber17=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("70"));
     	tempmynumber18=BigInteger.Divide(tempmynumber17,BigInteger.Parse("100"));
		PlayerPrefs.SetString("spinwheel8",tempmynumber18.ToString());

		temp8=GameManager.instance.Calculations(PlayerPrefs.GetString("spinwheel8"));
		spinLabels[8].text = CalculationsNewLine(temp8);

	}



	/// <summary>
	/// Puts each character of the formatted value on its own line so the amount reads vertically on
	/// a wheel slot. For example, "12K" becomes "1\n2\nK". Strings longer than 10 characters, and
	/// empty ones, are returned unchanged.
	/// </summary>
	public string CalculationsNewLine(string  givenValue)
     {
         calculatedvalueOne = givenValue.Length; 
        
         string[] splitted = new string[givenValue.Length];
         for (int i = 0; i < givenValue.Length; i++) {
            splitted[i] = givenValue[i].ToString(); 
         }
         if (calculatedvalueOne == 1) {

            return splitted[0];
         }
         else if (calculatedvalueOne == 2) {

            return splitted[0] + "\n" + splitted[1];
         }
         else if (calculatedvalueOne == 3) {

            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2];
         }
         else if (calculatedvalueOne == 4) {

            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3];
         }
         else if (calculatedvalueOne == 5) {
            
             return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4];
         }
         else if (calculatedvalueOne == 6) {
            
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5];
         }
         
         else if (calculatedvalueOne == 7) {
           
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6];
         }
         else if (calculatedvalueOne == 8) {
           
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7];
         }
         else if (calculatedvalueOne == 9) {
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7] + "\n" + splitted[8];
         }
         
         
         else if (calculatedvalueOne == 10) {
          
            return splitted[0] + "\n" + splitted[1] + "\n" + splitted[2] + "\n" + splitted[3] + "\n" + splitted[4] + "\n" + splitted[5] + "\n" + splitted[6] + "\n" + splitted[7] + "\n" + splitted[8] + "\n" + splitted[9];
         }
         else {
           
             return givenValue;
         }
     }

	/// <summary>
	/// The wheel only starts when no spin is running and the bonus popup is hidden, which stops a
	/// second spin from stacking onto the first.
	/// </summary>
	public void spinButton(){
		if(!spinning){
			if(!GameManager.instance.spinObjectBonusPopup.activeSelf){
				// The upper bound is exclusive for ints, so 1 to 3 full turns.
				randomTime = Random.Range(1, 4); 
				itemNumber = Random.Range(0, prize.Count);
				// The final angle is the full turns plus the chosen slot's offset. For example, 2
				// turns and item 3 at 40 degrees gives 720 + 120 = 840.
				float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);
				// The duration scales with the turn count, 5, 10 or 15, but the timer runs at
				// double speed, so real time is half that.
				StartCoroutine(SpinTheWheel(5 * randomTime, maxAngle)); 
				active.SetActive(false);
				Deactive.SetActive(true);
			}
		}
	}

	void Update () {
		// This is refreshed every frame because the count is changed elsewhere and is stored only
		// in PlayerPrefs.
		totalSpinsCount.text = "Spins X " +PlayerPrefs.GetInt("totalspinsbonus").ToString();
	}

	// Coroutine 
	IEnumerator SpinTheWheel(float time, float maxAngle) {
		spinning = true;
		
		float timer = 0.0f;
		// The wheel is drawn at the negated angle, so its current angle is read back negated.
		float startAngle = -transform.eulerAngles.z;
		// maxAngle becomes relative to where the wheel already stands, so the final absolute angle
		// is the target regardless of earlier spins.
		maxAngle = maxAngle - startAngle;

		int animationCurveNumber = Random.Range(0, animationCurves.Count); 

		while (timer < time) {
			//angle to rotate
			float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time); 
			// The sign is negated so the wheel turns clockwise.
			transform.eulerAngles = new Vector3(0.0f, 0.0f, -(angle + startAngle));
			// Doubling deltaTime makes the spin take half of the given time.
			timer += Time.deltaTime*2; 
			yield return 0; 
		}

		// Snaps to the exact target, since the last curve sample usually stops short of 1.
		transform.eulerAngles = new Vector3(0.0f, 0.0f, -(maxAngle + startAngle)); 
		spinning = false;

		// Prize values map to payout keys: 10 uses spinwheel0 (100%), 90 uses spinwheel1 (2%) and
		// so on down to 20 using spinwheel8 (70%). A value not in this set pays nothing, but the
		// popup still opens.
		if(prize[itemNumber]==10){

            tempvalue = BigInteger.Parse(PlayerPrefs.GetString("spinwheel0")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", tempvalue.ToString());

			// Scores up to 6 digits are shown raw, and longer ones go through the shared
			// formatter.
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel1")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel2")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel3")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel4")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel5")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel6")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel7")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
			tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel8")) +BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", tempvalue.ToString());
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
		// The one-second delay lets the final wheel position be seen before the popup covers it
		// and the button is re-enabled.
		StartCoroutine(waitforspinObject(1));
	}
	IEnumerator waitforspinObject(float wait){
		yield return new WaitForSeconds(wait);
		GameManager.instance.spinObjectBonusPopup.SetActive(true);
		active.SetActive(true);
		Deactive.SetActive(false);
	}
}
