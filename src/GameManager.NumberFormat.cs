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
		calculatedvalueBelow = (BigInteger)givenValueBelow.Length;



		if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7) {

			string[] abc = new string[givenValueBelow.Length];



			// Each character is copied into its own string, because joining two chars with + would
			// sum their codes as an int.
			for (int i = 0; i < givenValueBelow.Length; i++) {

				abc [i] = givenValueBelow [i].ToString ();



			}



			if (calculatedvalueBelow == (BigInteger)4) {

				// "1234" gives "1,234".
				return abc [0] + "," + abc [1] +  abc [2] + abc [3];



			} else if (calculatedvalueBelow == (BigInteger)5) {

				// "12345" gives "12,345".
				return abc [0] + abc [1] + "," + abc [2] + abc [3] + abc [4];



			} else if (calculatedvalueBelow == (BigInteger)6) {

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
		calculatedvalue = (BigInteger)givenValue.Length;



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



			if (calculatedvalue == (BigInteger)4) {

				// Digits past the third are dropped, not rounded, so "1999" gives "1.99K" and
				// "9999" gives "9.99K".
				return abc [0] + "." + abc [1] +  abc [2] + "K";



			} else if (calculatedvalue == (BigInteger)5) {

				// With five digits two come before the point: "12345" gives "12.34K".
				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "K";



			} else if (calculatedvalue == (BigInteger)6) {

				// Six digits fill all three places, so no point is added: "123456" gives "123K".
				return abc [0] + abc [1] + abc [2]  + "K";



			}



		} else if (calculatedvalue > 6 && calculatedvalue < 10) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)7) {

				// Seven digits: "1234567" gives "1.23M".
				return abc [0] + "." + abc [1] +  abc [2] + "M";



			} else if (calculatedvalue == (BigInteger)8) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "M";



			} else if (calculatedvalue == (BigInteger)9) {

				return abc [0] + abc [1] + abc [2]  + "M";



			}



		} else if (calculatedvalue > 9 && calculatedvalue < 13) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)10) {

				// Ten digits: "1234567890" gives "1.23B".
				return abc [0] + "." + abc [1] +  abc [2] + "B";



			} else if (calculatedvalue == (BigInteger)11) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "B";



			} else if (calculatedvalue == (BigInteger)12) {

				return abc [0] + abc [1] + abc [2]  + "B";



			}



		} else if (calculatedvalue > 12 && calculatedvalue < 16) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)13) {

				// Thirteen digits: "1234567890123" gives "1.23T".
				return abc [0] + "." + abc [1] +  abc [2] + "T";



			} else if (calculatedvalue == (BigInteger)14) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "T";



			} else if (calculatedvalue == (BigInteger)15) {

				return abc [0] + abc [1] + abc [2]  + "T";



			}



		} else if (calculatedvalue > 15 && calculatedvalue < 19) {



			// After T the suffixes are two letters, with AA starting at 16 digits.
			// "1234567890123456" gives "1.23AA".
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)16) {

				return abc [0] + "." + abc [1] +  abc [2] + "AA";



			} else if (calculatedvalue == (BigInteger)17) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AA";



			} else if (calculatedvalue == (BigInteger)18) {

				return abc [0] + abc [1] + abc [2]  + "AA";



			}



		} else if (calculatedvalue > 18 && calculatedvalue < 22) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)19) {

				return abc [0] + "." + abc [1] +  abc [2] + "AB";



			} else if (calculatedvalue == (BigInteger)20) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AB";



			} else if (calculatedvalue == (BigInteger)21) {

				return abc [0] + abc [1] + abc [2]  + "AB";



			}



		} else if (calculatedvalue > 21 && calculatedvalue < 25) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)22) {

				return abc [0] + "." + abc [1] +  abc [2] + "AC";



			} else if (calculatedvalue == (BigInteger)23) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AC";



			} else if (calculatedvalue == (BigInteger)24) {

				return abc [0] + abc [1] + abc [2]  + "AC";



			}



		} else if (calculatedvalue > 24 && calculatedvalue < 28) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)25) {

				return abc [0] + "." + abc [1] +  abc [2] + "AD";



			} else if (calculatedvalue == (BigInteger)26) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AD";



			} else if (calculatedvalue == (BigInteger)27) {

				return abc [0] + abc [1] + abc [2]  + "AD";



			}



		} else if (calculatedvalue > 27 && calculatedvalue < 31) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)28) {

				return abc [0] + "." + abc [1] +  abc [2] + "AE";



			} else if (calculatedvalue == (BigInteger)29) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AE";



			} else if (calculatedvalue == (BigInteger)30) {

				return abc [0] + abc [1] + abc [2]  + "AE";



			}



		} else if (calculatedvalue > 30 && calculatedvalue < 34) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)31) {

				return abc [0] + "." + abc [1] +  abc [2] + "AF";



			} else if (calculatedvalue == (BigInteger)32) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AF";



			} else if (calculatedvalue == (BigInteger)33) {

				return abc [0] + abc [1] + abc [2]  + "AF";



			}



		} else if (calculatedvalue > 33 && calculatedvalue < 37) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)34) {

				return abc [0] + "." + abc [1] +  abc [2] + "AG";



			} else if (calculatedvalue == (BigInteger)35) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AG";



			} else if (calculatedvalue == (BigInteger)36) {

				return abc [0] + abc [1] + abc [2]  + "AG";



			}



		} else if (calculatedvalue > 36 && calculatedvalue < 40) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)37) {

				return abc [0] + "." + abc [1] +  abc [2] + "AH";



			} else if (calculatedvalue == (BigInteger)38) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AH";



			} else if (calculatedvalue == (BigInteger)39) {

				return abc [0] + abc [1] + abc [2]  + "AH";



			}



		} else if (calculatedvalue > 39 && calculatedvalue < 43) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)40) {

				return abc [0] + "." + abc [1] +  abc [2] + "AI";



			} else if (calculatedvalue == (BigInteger)41) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AI";



			} else if (calculatedvalue == (BigInteger)42) {

				return abc [0] + abc [1] + abc [2]  + "AI";



			}



		} else if (calculatedvalue > 42 && calculatedvalue < 46) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)43) {

				return abc [0] + "." + abc [1] +  abc [2] + "AJ";



			} else if (calculatedvalue == (BigInteger)44) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AJ";



			} else if (calculatedvalue == (BigInteger)45) {

				return abc [0] + abc [1] + abc [2]  + "AJ";



			}



		} else if (calculatedvalue > 45 && calculatedvalue < 49) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)46) {

				return abc [0] + "." + abc [1] +  abc [2] + "AK";



			} else if (calculatedvalue == (BigInteger)47) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AK";



			} else if (calculatedvalue == (BigInteger)48) {

				return abc [0] + abc [1] + abc [2]  + "AK";



			}



		} else if (calculatedvalue > 48 && calculatedvalue < 52) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)49) {

				return abc [0] + "." + abc [1] +  abc [2] + "AL";



			} else if (calculatedvalue == (BigInteger)50) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AL";



			} else if (calculatedvalue == (BigInteger)51) {

				return abc [0] + abc [1] + abc [2]  + "AL";



			}



		} else if (calculatedvalue > 51 && calculatedvalue < 55) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)52) {

				return abc [0] + "." + abc [1] +  abc [2] + "AM";



			} else if (calculatedvalue == (BigInteger)53) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AM";



			} else if (calculatedvalue == (BigInteger)54) {

				return abc [0] + abc [1] + abc [2]  + "AM";



			}



		} else if (calculatedvalue > 54 && calculatedvalue < 58) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)55) {

				return abc [0] + "." + abc [1] +  abc [2] + "AN";



			} else if (calculatedvalue == (BigInteger)56) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AN";



			} else if (calculatedvalue == (BigInteger)57) {

				return abc [0] + abc [1] + abc [2]  + "AN";



			}



		} else if (calculatedvalue > 57 && calculatedvalue < 61) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)58) {

				return abc [0] + "." + abc [1] +  abc [2] + "AO";



			} else if (calculatedvalue == (BigInteger)59) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AO";



			} else if (calculatedvalue == (BigInteger)60) {

				return abc [0] + abc [1] + abc [2]  + "AO";



			}



		} else if (calculatedvalue > 60 && calculatedvalue < 64) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)61) {

				return abc [0] + "." + abc [1] +  abc [2] + "AP";



			} else if (calculatedvalue == (BigInteger)62) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AP";



			} else if (calculatedvalue == (BigInteger)63) {

				return abc [0] + abc [1] + abc [2]  + "AP";



			}



		} else if (calculatedvalue > 63 && calculatedvalue < 67) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)64) {

				return abc [0] + "." + abc [1] +  abc [2] + "AQ";



			} else if (calculatedvalue == (BigInteger)65) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AQ";



			} else if (calculatedvalue == (BigInteger)66) {

				return abc [0] + abc [1] + abc [2]  + "AQ";



			}



		} else if (calculatedvalue > 66 && calculatedvalue < 70) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)67) {

				return abc [0] + "." + abc [1] +  abc [2] + "AR";



			} else if (calculatedvalue == (BigInteger)68) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AR";



			} else if (calculatedvalue == (BigInteger)69) {

				return abc [0] + abc [1] + abc [2]  + "AR";



			}



		} else if (calculatedvalue > 69 && calculatedvalue < 73) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)70) {

				return abc [0] + "." + abc [1] +  abc [2] + "AS";



			} else if (calculatedvalue == (BigInteger)71) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AS";



			} else if (calculatedvalue == (BigInteger)72) {

				return abc [0] + abc [1] + abc [2]  + "AS";



			}



		} else if (calculatedvalue > 72 && calculatedvalue < 76) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)73) {

				return abc [0] + "." + abc [1] +  abc [2] + "AT";



			} else if (calculatedvalue == (BigInteger)74) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AT";



			} else if (calculatedvalue == (BigInteger)75) {

				return abc [0] + abc [1] + abc [2]  + "AT";



			}



		} else if (calculatedvalue > 75 && calculatedvalue < 79) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)76) {

				return abc [0] + "." + abc [1] +  abc [2] + "AU";



			} else if (calculatedvalue == (BigInteger)77) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AU";



			} else if (calculatedvalue == (BigInteger)78) {

				return abc [0] + abc [1] + abc [2]  + "AU";



			}



		} else if (calculatedvalue > 78 && calculatedvalue < 82) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)79) {

				return abc [0] + "." + abc [1] +  abc [2] + "AV";



			} else if (calculatedvalue == (BigInteger)80) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AV";



			} else if (calculatedvalue == (BigInteger)81) {

				return abc [0] + abc [1] + abc [2]  + "AV";



			}



		} else if (calculatedvalue > 81 && calculatedvalue < 85) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)82) {

				return abc [0] + "." + abc [1] +  abc [2] + "AW";



			} else if (calculatedvalue == (BigInteger)83) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AW";



			} else if (calculatedvalue == (BigInteger)84) {

				return abc [0] + abc [1] + abc [2]  + "AW";



			}



		} else if (calculatedvalue > 84 && calculatedvalue < 88) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)85) {

				return abc [0] + "." + abc [1] +  abc [2] + "AX";



			} else if (calculatedvalue == (BigInteger)86) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AX";



			} else if (calculatedvalue == (BigInteger)87) {

				return abc [0] + abc [1] + abc [2]  + "AX";



			}



		} else if (calculatedvalue > 87 && calculatedvalue < 91) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)88) {

				return abc [0] + "." + abc [1] +  abc [2] + "AY";



			} else if (calculatedvalue == (BigInteger)89) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AY";



			} else if (calculatedvalue == (BigInteger)90) {

				return abc [0] + abc [1] + abc [2]  + "AY";



			}



		} else if (calculatedvalue > 90 && calculatedvalue < 94) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)91) {

				return abc [0] + "." + abc [1] +  abc [2] + "AZ";



			} else if (calculatedvalue == (BigInteger)92) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "AZ";



			} else if (calculatedvalue == (BigInteger)93) {

				return abc [0] + abc [1] + abc [2]  + "AZ";



			}



		} else if (calculatedvalue > 93 && calculatedvalue < 97) {



			// BA follows AZ at 94 digits, so the second letter runs A to Z before the first letter
			// advances. A new suffix after BI would need a group for lengths 121 to 123.
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)94) {

				return abc [0] + "." + abc [1] +  abc [2] + "BA";



			} else if (calculatedvalue == (BigInteger)95) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BA";



			} else if (calculatedvalue == (BigInteger)96) {

				return abc [0] + abc [1] + abc [2]  + "BA";



			}



		} else if (calculatedvalue > 96 && calculatedvalue < 100) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)97) {

				return abc [0] + "." + abc [1] +  abc [2] + "BB";



			} else if (calculatedvalue == (BigInteger)98) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BB";



			} else if (calculatedvalue == (BigInteger)99) {

				return abc [0] + abc [1] + abc [2]  + "BB";



			}



		} else if (calculatedvalue > 99 && calculatedvalue < 103) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)100) {

				return abc [0] + "." + abc [1] +  abc [2] + "BC";



			} else if (calculatedvalue == (BigInteger)101) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BC";



			} else if (calculatedvalue == (BigInteger)102) {

				return abc [0] + abc [1] + abc [2]  + "BC";



			}



		} else if (calculatedvalue > 102 && calculatedvalue < 106) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)103) {

				return abc [0] + "." + abc [1] +  abc [2] + "BD";



			} else if (calculatedvalue == (BigInteger)104) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BD";



			} else if (calculatedvalue == (BigInteger)105) {

				return abc [0] + abc [1] + abc [2]  + "BD";



			}



		} else if (calculatedvalue > 105 && calculatedvalue < 109) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)106) {

				return abc [0] + "." + abc [1] +  abc [2] + "BE";



			} else if (calculatedvalue == (BigInteger)107) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BE";



			} else if (calculatedvalue == (BigInteger)108) {

				return abc [0] + abc [1] + abc [2]  + "BE";



			}



		} else if (calculatedvalue > 108 && calculatedvalue < 112) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)109) {

				return abc [0] + "." + abc [1] +  abc [2] + "BF";



			} else if (calculatedvalue == (BigInteger)110) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BF";



			} else if (calculatedvalue == (BigInteger)111) {

				return abc [0] + abc [1] + abc [2]  + "BF";



			}



		} else if (calculatedvalue > 111 && calculatedvalue < 115) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)112) {

				return abc [0] + "." + abc [1] +  abc [2] + "BG";



			} else if (calculatedvalue == (BigInteger)113) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BG";



			} else if (calculatedvalue == (BigInteger)114) {

				return abc [0] + abc [1] + abc [2]  + "BG";



			}



		} else if (calculatedvalue > 114 && calculatedvalue < 118) {



			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)115) {

				return abc [0] + "." + abc [1] +  abc [2] + "BH";



			} else if (calculatedvalue == (BigInteger)116) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BH";



			} else if (calculatedvalue == (BigInteger)117) {

				return abc [0] + abc [1] + abc [2]  + "BH";



			}



		} else if (calculatedvalue > 117 && calculatedvalue < 121) {



			// BI is the last suffix, for 118 to 120 digits. Longer strings get no label.
			string[] abc = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				abc [i] = givenValue [i].ToString ();



			}



			if (calculatedvalue == (BigInteger)118) {

				return abc [0] + "." + abc [1] +  abc [2] + "BI";



			} else if (calculatedvalue == (BigInteger)119) {

				return abc [0] + abc [1] + "." + abc [2] + abc [3] + "BI";



			} else if (calculatedvalue == (BigInteger)120) {

				return abc [0] + abc [1] + abc [2]  + "BI";



			}



		}



		// Reached for lengths 0 to 3 and for 121 or more, so "999" and a 121-digit string both
		// come back exactly as given. Each length group above covers all three of its lengths, so
		// no group falls through to here.
		return givenValue;

	}

}
