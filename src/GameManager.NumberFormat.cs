using UnityEngine;

using System.Numerics;



public partial class GameManager : MonoBehaviour

{



	/// <summary>
	/// Adds a thousands comma to strings of four to six characters and returns every other length
	/// unchanged. Only the length is checked, so any characters are split the same way.
	/// </summary>
	public string CalculationBelow(string givenValueBelow)

	{	

		// The length goes into an instance field that each call overwrites. A null argument throws
		// NullReferenceException here.
		calculatedvalueBelow = givenValueBelow.Length;



		if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7) {

			string[] abc = new string[givenValueBelow.Length];



			// Each character is copied into its own string, because joining two chars with + would
			// sum their codes as an int.
			for (int i = 0; i < givenValueBelow.Length; i++) {

				abc [i] = givenValueBelow [i].ToString ();



			}



			if (calculatedvalueBelow == 4) {

				// "1234" gives "1,234".
				return abc [0] + "," + abc [1] +  abc [2] + abc [3];



			} else if (calculatedvalueBelow == 5) {

				// "12345" gives "12,345".
				return abc [0] + abc [1] + "," + abc [2] + abc [3] + abc [4];



			} else if (calculatedvalueBelow == 6) {

				// "123456" gives "123,456". Seven or more characters get no comma at all, since
				// the outer check stops at six.
				return abc [0] + abc [1] + abc [2] + "," + abc [3] + abc [4] + abc [5];



			}



		}



		// Lengths 0 to 3 and 7 or more reach here, so "999" and "1234567" come back as given.
		return givenValueBelow;

	}











	/// <summary>
	/// Shortens a digit string to its first three digits plus a magnitude suffix. It adds a decimal
	/// point when fewer than three digits come before the magnitude, and returns other lengths
	/// unchanged.
	/// </summary>
	public string Calculations(string givenValue)

	{	

		// The length is stored in an instance field that every call overwrites, so it only holds
		// the latest input's length. A null argument throws NullReferenceException here.
		calculatedvalue = givenValue.Length;



		// Each suffix covers three lengths, starting at 3k+1 digits for the k-th suffix. Length
		// mod 3 sets the decimal point: 1 puts it after the first digit, 2 after the second, 0
		// leaves none. Only the length is checked, so a sign, separator or other non-digit
		// character counts as a digit and is copied into the label.
		if (calculatedvalue >3 && calculatedvalue < 7) {

			



			

			string[] abc = new string[givenValue.Length];



			// Each character becomes its own string because adding two chars in C# adds their
			// numeric codes and yields an int, so abc[0] + abc[1] would give a number instead of
			// two joined digits.
			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 4) {

				// Digits past the third are dropped, not rounded, so "1999" gives "1.99K" and
				// "9999" gives "9.99K".
				return abc [0] + "." + abc [1] +  abc [2] + "K";



			} else if (calculatedvalue == 5) {

				// With five digits two come before the point: "12345" gives "12.34K".
				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "K";



			} else if (calculatedvalue == 6) {

				// Six digits fill all three places, so no point is added: "123456" gives "123K".
				return abc [0] + abc [1] + abc [2]  + "K";



			}



		} else if (calculatedvalue > 6 && calculatedvalue < 10) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 7) {

				// Seven digits: "1234567" gives "1.23M".
				return abc [0] + "." + abc [1] +  abc [2] + "M";



			} else if (calculatedvalue == 8) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "M";



			} else if (calculatedvalue == 9) {

				return abc [0] + abc [1] + abc [2]  + "M";



			}



		} else if (calculatedvalue > 9 && calculatedvalue < 13) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 10) {

				// Ten digits: "1234567890" gives "1.23B".
				return abc [0] + "." + abc [1] +  abc [2] + "B";



			} else if (calculatedvalue == 11) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "B";



			} else if (calculatedvalue == 12) {

				return abc [0] + abc [1] + abc [2]  + "B";



			}



		} else if (calculatedvalue > 12 && calculatedvalue < 16) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 13) {

				// Thirteen digits: "1234567890123" gives "1.23T".
				return abc [0] + "." + abc [1] +  abc [2] + "T";



			} else if (calculatedvalue == 14) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "T";



			} else if (calculatedvalue == 15) {

				return abc [0] + abc [1] + abc [2]  + "T";



			}



		} else if (calculatedvalue > 15 && calculatedvalue < 19) {



			// After T the suffixes are two letters, with AA starting at 16 digits.
			// "1234567890123456" gives "1.23AA".
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 16) {

				return abc [0] + "." + abc [1] +  abc [2] + "AA";



			} else if (calculatedvalue == 17) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AA";



			} else if (calculatedvalue == 18) {

				return abc [0] + abc [1] + abc [2]  + "AA";



			}



		} else if (calculatedvalue > 18 && calculatedvalue < 22) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 19) {

				return abc [0] + "." + abc [1] +  abc [2] + "AB";



			} else if (calculatedvalue == 20) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AB";



			} else if (calculatedvalue == 21) {

				return abc [0] + abc [1] + abc [2]  + "AB";



			}



		} else if (calculatedvalue > 21 && calculatedvalue < 25) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 22) {

				return abc [0] + "." + abc [1] +  abc [2] + "AC";



			} else if (calculatedvalue == 23) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AC";



			} else if (calculatedvalue == 24) {

				return abc [0] + abc [1] + abc [2]  + "AC";



			}



		} else if (calculatedvalue > 24 && calculatedvalue < 28) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 25) {

				return abc [0] + "." + abc [1] +  abc [2] + "AD";



			} else if (calculatedvalue == 26) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AD";



			} else if (calculatedvalue == 27) {

				return abc [0] + abc [1] + abc [2]  + "AD";



			}



		} else if (calculatedvalue > 27 && calculatedvalue < 31) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 28) {

				return abc [0] + "." + abc [1] +  abc [2] + "AE";



			} else if (calculatedvalue == 29) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AE";



			} else if (calculatedvalue == 30) {

				return abc [0] + abc [1] + abc [2]  + "AE";



			}



		} else if (calculatedvalue > 30 && calculatedvalue < 34) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 31) {

				return abc [0] + "." + abc [1] +  abc [2] + "AF";



			} else if (calculatedvalue == 32) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AF";



			} else if (calculatedvalue == 33) {

				return abc [0] + abc [1] + abc [2]  + "AF";



			}



		} else if (calculatedvalue > 33 && calculatedvalue < 37) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 34) {

				return abc [0] + "." + abc [1] +  abc [2] + "AG";



			} else if (calculatedvalue == 35) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AG";



			} else if (calculatedvalue == 36) {

				return abc [0] + abc [1] + abc [2]  + "AG";



			}



		} else if (calculatedvalue > 36 && calculatedvalue < 40) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 37) {

				return abc [0] + "." + abc [1] +  abc [2] + "AH";



			} else if (calculatedvalue == 38) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AH";



			} else if (calculatedvalue == 39) {

				return abc [0] + abc [1] + abc [2]  + "AH";



			}



		} else if (calculatedvalue > 39 && calculatedvalue < 43) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 40) {

				return abc [0] + "." + abc [1] +  abc [2] + "AI";



			} else if (calculatedvalue == 41) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AI";



			} else if (calculatedvalue == 42) {

				return abc [0] + abc [1] + abc [2]  + "AI";



			}



		} else if (calculatedvalue > 42 && calculatedvalue < 46) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 43) {

				return abc [0] + "." + abc [1] +  abc [2] + "AJ";



			} else if (calculatedvalue == 44) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AJ";



			} else if (calculatedvalue == 45) {

				return abc [0] + abc [1] + abc [2]  + "AJ";



			}



		} else if (calculatedvalue > 45 && calculatedvalue < 49) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 46) {

				return abc [0] + "." + abc [1] +  abc [2] + "AK";



			} else if (calculatedvalue == 47) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AK";



			} else if (calculatedvalue == 48) {

				return abc [0] + abc [1] + abc [2]  + "AK";



			}



		} else if (calculatedvalue > 48 && calculatedvalue < 52) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 49) {

				return abc [0] + "." + abc [1] +  abc [2] + "AL";



			} else if (calculatedvalue == 50) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AL";



			} else if (calculatedvalue == 51) {

				return abc [0] + abc [1] + abc [2]  + "AL";



			}



		} else if (calculatedvalue > 51 && calculatedvalue < 55) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 52) {

				return abc [0] + "." + abc [1] +  abc [2] + "AM";



			} else if (calculatedvalue == 53) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AM";



			} else if (calculatedvalue == 54) {

				return abc [0] + abc [1] + abc [2]  + "AM";



			}



		} else if (calculatedvalue > 54 && calculatedvalue < 58) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 55) {

				return abc [0] + "." + abc [1] +  abc [2] + "AN";



			} else if (calculatedvalue == 56) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AN";



			} else if (calculatedvalue == 57) {

				return abc [0] + abc [1] + abc [2]  + "AN";



			}



		} else if (calculatedvalue > 57 && calculatedvalue < 61) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 58) {

				return abc [0] + "." + abc [1] +  abc [2] + "AO";



			} else if (calculatedvalue == 59) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AO";



			} else if (calculatedvalue == 60) {

				return abc [0] + abc [1] + abc [2]  + "AO";



			}



		} else if (calculatedvalue > 60 && calculatedvalue < 64) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 61) {

				return abc [0] + "." + abc [1] +  abc [2] + "AP";



			} else if (calculatedvalue == 62) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AP";



			} else if (calculatedvalue == 63) {

				return abc [0] + abc [1] + abc [2]  + "AP";



			}



		} else if (calculatedvalue > 63 && calculatedvalue < 67) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 64) {

				return abc [0] + "." + abc [1] +  abc [2] + "AQ";



			} else if (calculatedvalue == 65) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AQ";



			} else if (calculatedvalue == 66) {

				return abc [0] + abc [1] + abc [2]  + "AQ";



			}



		} else if (calculatedvalue > 66 && calculatedvalue < 70) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 67) {

				return abc [0] + "." + abc [1] +  abc [2] + "AR";



			} else if (calculatedvalue == 68) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AR";



			} else if (calculatedvalue == 69) {

				return abc [0] + abc [1] + abc [2]  + "AR";



			}



		} else if (calculatedvalue > 69 && calculatedvalue < 73) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 70) {

				return abc [0] + "." + abc [1] +  abc [2] + "AS";



			} else if (calculatedvalue == 71) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AS";



			} else if (calculatedvalue == 72) {

				return abc [0] + abc [1] + abc [2]  + "AS";



			}



		} else if (calculatedvalue > 72 && calculatedvalue < 76) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 73) {

				return abc [0] + "." + abc [1] +  abc [2] + "AT";



			} else if (calculatedvalue == 74) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AT";



			} else if (calculatedvalue == 75) {

				return abc [0] + abc [1] + abc [2]  + "AT";



			}



		} else if (calculatedvalue > 75 && calculatedvalue < 79) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 76) {

				return abc [0] + "." + abc [1] +  abc [2] + "AU";



			} else if (calculatedvalue == 77) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AU";



			} else if (calculatedvalue == 78) {

				return abc [0] + abc [1] + abc [2]  + "AU";



			}



		} else if (calculatedvalue > 78 && calculatedvalue < 82) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 79) {

				return abc [0] + "." + abc [1] +  abc [2] + "AV";



			} else if (calculatedvalue == 80) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AV";



			} else if (calculatedvalue == 81) {

				return abc [0] + abc [1] + abc [2]  + "AV";



			}



		} else if (calculatedvalue > 81 && calculatedvalue < 85) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 82) {

				return abc [0] + "." + abc [1] +  abc [2] + "AW";



			} else if (calculatedvalue == 83) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AW";



			} else if (calculatedvalue == 84) {

				return abc [0] + abc [1] + abc [2]  + "AW";



			}



		} else if (calculatedvalue > 84 && calculatedvalue < 88) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 85) {

				return abc [0] + "." + abc [1] +  abc [2] + "AX";



			} else if (calculatedvalue == 86) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AX";



			} else if (calculatedvalue == 87) {

				return abc [0] + abc [1] + abc [2]  + "AX";



			}



		} else if (calculatedvalue > 87 && calculatedvalue < 91) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 88) {

				return abc [0] + "." + abc [1] +  abc [2] + "AY";



			} else if (calculatedvalue == 89) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AY";



			} else if (calculatedvalue == 90) {

				return abc [0] + abc [1] + abc [2]  + "AY";



			}



		} else if (calculatedvalue > 90 && calculatedvalue < 94) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 91) {

				return abc [0] + "." + abc [1] +  abc [2] + "AZ";



			} else if (calculatedvalue == 92) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AZ";



			} else if (calculatedvalue == 93) {

				return abc [0] + abc [1] + abc [2]  + "AZ";



			}



		} else if (calculatedvalue > 93 && calculatedvalue < 97) {



			// BA follows AZ at 94 digits, so the second letter runs A to Z before the first letter
			// advances. A new suffix after BI would need a group for lengths 121 to 123.
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 94) {

				return abc [0] + "." + abc [1] +  abc [2] + "BA";



			} else if (calculatedvalue == 95) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BA";



			} else if (calculatedvalue == 96) {

				return abc [0] + abc [1] + abc [2]  + "BA";



			}



		} else if (calculatedvalue > 96 && calculatedvalue < 100) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 97) {

				return abc [0] + "." + abc [1] +  abc [2] + "BB";



			} else if (calculatedvalue == 98) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BB";



			} else if (calculatedvalue == 99) {

				return abc [0] + abc [1] + abc [2]  + "BB";



			}



		} else if (calculatedvalue > 99 && calculatedvalue < 103) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 100) {

				return abc [0] + "." + abc [1] +  abc [2] + "BC";



			} else if (calculatedvalue == 101) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BC";



			} else if (calculatedvalue == 102) {

				return abc [0] + abc [1] + abc [2]  + "BC";



			}



		} else if (calculatedvalue > 102 && calculatedvalue < 106) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 103) {

				return abc [0] + "." + abc [1] +  abc [2] + "BD";



			} else if (calculatedvalue == 104) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BD";



			} else if (calculatedvalue == 105) {

				return abc [0] + abc [1] + abc [2]  + "BD";



			}



		} else if (calculatedvalue > 105 && calculatedvalue < 109) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 106) {

				return abc [0] + "." + abc [1] +  abc [2] + "BE";



			} else if (calculatedvalue == 107) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BE";



			} else if (calculatedvalue == 108) {

				return abc [0] + abc [1] + abc [2]  + "BE";



			}



		} else if (calculatedvalue > 108 && calculatedvalue < 112) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 109) {

				return abc [0] + "." + abc [1] +  abc [2] + "BF";



			} else if (calculatedvalue == 110) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BF";



			} else if (calculatedvalue == 111) {

				return abc [0] + abc [1] + abc [2]  + "BF";



			}



		} else if (calculatedvalue > 111 && calculatedvalue < 115) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 112) {

				return abc [0] + "." + abc [1] +  abc [2] + "BG";



			} else if (calculatedvalue == 113) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BG";



			} else if (calculatedvalue == 114) {

				return abc [0] + abc [1] + abc [2]  + "BG";



			}



		} else if (calculatedvalue > 114 && calculatedvalue < 118) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 115) {

				return abc [0] + "." + abc [1] +  abc [2] + "BH";



			} else if (calculatedvalue == 116) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BH";



			} else if (calculatedvalue == 117) {

				return abc [0] + abc [1] + abc [2]  + "BH";



			}



		} else if (calculatedvalue > 117 && calculatedvalue < 121) {



			// BI is the last suffix, for 118 to 120 digits. Longer strings get no label.
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == 118) {

				return abc [0] + "." + abc [1] +  abc [2] + "BI";



			} else if (calculatedvalue == 119) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BI";



			} else if (calculatedvalue == 120) {

				return abc [0] + abc [1] + abc [2]  + "BI";



			}



		}



		// Reached for lengths 0 to 3 and for 121 or more, so "999" and a 121-digit string both
		// come back exactly as given. Each length group above covers all three of its lengths, so
		// no group falls through to here.
		return givenValue;

	}

}
