/*
 * Turns strings into short display labels using only their length, with no numeric parsing.
 * CalculationBelow inserts one thousands comma into strings of four to six characters.
 * Calculations keeps the first three characters of strings from four to 120 characters long and
 * appends a magnitude suffix, running K, M, B, T, then AA to AZ and BA to BI. Both methods first
 * store the input length in an instance field, then copy the characters into a string array and
 * join chosen indices. Nothing else is shared between calls and no call order is needed, so each
 * result depends only on the argument passed.
 */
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
		valueLengthBelow = givenValueBelow.Length;



		// The test admits exactly the lengths 4, 5 and 6, and each of these has its own branch
		// below. Inside this block one of the three returns therefore always runs, and the final
		// return is reached only from outside the block.
		if (valueLengthBelow > 3 && valueLengthBelow < 7) {

			// The array is sized from the argument, whose length the check above has just fixed at
			// 4 to 6. Every index the returns read, up to 5 for six characters, therefore exists.
			string[] digits = new string[givenValueBelow.Length];



			// Each character is copied into its own string, because joining two chars with + would
			// sum their codes as an int.
			for (int i = 0; i < givenValueBelow.Length; i++) {

				// char.ToString yields a one-character string, so digits[i] holds exactly the
				// character at position i with nothing added.
				digits [i] = givenValueBelow [i].ToString ();



			}



			// In every branch the comma sits three characters from the end, so the count before it
			// is the length minus three: one, two or three characters. The branches hard-code that
			// split rather than computing it.
			if (valueLengthBelow == 4) {

				// "1234" gives "1,234".
				return digits [0] + "," + digits [1] +  digits [2] + digits [3];



			} else if (valueLengthBelow == 5) {

				// "12345" gives "12,345".
				return digits [0] + digits [1] + "," + digits [2] + digits [3] + digits [4];



			} else if (valueLengthBelow == 6) {

				// "123456" gives "123,456". Seven or more characters get no comma at all, since
				// the outer check stops at six.
				return digits [0] + digits [1] + digits [2] + "," + digits [3] + digits [4] + digits [5];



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
		valueLength = givenValue.Length;



		// Each suffix covers three lengths, starting at 3k+1 digits for the k-th suffix. Length
		// mod 3 sets the decimal point: 1 puts it after the first digit, 2 after the second, 0
		// leaves none. Only the length is checked, so a sign, separator or other non-digit
		// character counts as a digit and is copied into the label.
		if (valueLength >3 && valueLength < 7) {

			



			

			// The array is sized to the whole input, which is at least four characters in this
			// group. The indices 0 to 3 read by the returns here therefore always exist.
			string[] digits = new string[givenValue.Length];



			// Each character becomes its own string because adding two chars in C# adds their
			// numeric codes and yields an int, so digits[0] + digits[1] would give a number instead
			// of two joined digits.
			for (int i = 0; i < givenValue.Length; i++) {

				// The same conversion is repeated in every length group, and each group declares
				// its own digits array inside its branch. A change to how characters are copied
				// must be made in every group to keep the labels consistent.
				digits [i] = givenValue [i].ToString ();



			}



			// Within each group the three lengths are tested from shortest to longest, giving one,
			// two and then three digits before the suffix. Zeros are copied like any other digit
			// and never trimmed, so "1000" gives "1.00K".
			if (valueLength == 4) {

				// Digits past the third are dropped, not rounded, so "1999" gives "1.99K" and
				// "9999" gives "9.99K".
				return digits [0] + "." + digits [1] +  digits [2] + "K";



			} else if (valueLength == 5) {

				// With five digits two come before the point: "12345" gives "12.34K".
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "K";



			} else if (valueLength == 6) {

				// Six digits fill all three places, so no point is added: "123456" gives "123K".
				return digits [0] + digits [1] + digits [2]  + "K";



			}



		} else if (valueLength > 6 && valueLength < 10) {



			// Seven to nine characters take M. The layout is the K group shifted by three digits:
			// the kept characters are still indices 0 to 3, and only the suffix and the length
			// tests change.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			// Seven modulo three is 1, so one digit goes before the point.
			if (valueLength == 7) {

				// Seven digits: "1234567" gives "1.23M".
				return digits [0] + "." + digits [1] +  digits [2] + "M";



			} else if (valueLength == 8) {

				// Eight digits: "12345678" gives "12.34M", and the last four digits are dropped
				// without rounding.
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "M";



			} else if (valueLength == 9) {

				// Nine digits fill all three places: "123456789" gives "123M", with no point and
				// six digits dropped.
				return digits [0] + digits [1] + digits [2]  + "M";



			}



		} else if (valueLength > 9 && valueLength < 13) {



			// Ten to twelve characters take B. For any supported length, (length - 1) / 3 in
			// integer division gives the suffix's position in the order K, M, B, T, AA, AB and so
			// on. Here 9 / 3, 10 / 3 and 11 / 3 all give 3, which is B.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 10) {

				// Ten digits: "1234567890" gives "1.23B".
				return digits [0] + "." + digits [1] +  digits [2] + "B";



			} else if (valueLength == 11) {

				// Eleven digits: "12345678901" gives "12.34B".
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "B";



			} else if (valueLength == 12) {

				// Twelve digits: "123456789012" gives "123B".
				return digits [0] + digits [1] + digits [2]  + "B";



			}



		} else if (valueLength > 12 && valueLength < 16) {



			// Thirteen to fifteen characters take T, the last one-letter suffix. The next group
			// moves to two letters.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 13) {

				// Thirteen digits: "1234567890123" gives "1.23T".
				return digits [0] + "." + digits [1] +  digits [2] + "T";



			} else if (valueLength == 14) {

				// Fourteen digits: "12345678901234" gives "12.34T".
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "T";



			} else if (valueLength == 15) {

				// Fifteen digits keep three digits before T. For example, fifteen nines give
				// "999T", because nothing is rounded up into the next suffix.
				return digits [0] + digits [1] + digits [2]  + "T";



			}



		} else if (valueLength > 15 && valueLength < 19) {



			// After T the suffixes are two letters, with AA starting at 16 digits.
			// "1234567890123456" gives "1.23AA".
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			// Sixteen characters: (16 - 1) / 3 is 5, the fifth suffix, which is AA.
			if (valueLength == 16) {

				return digits [0] + "." + digits [1] +  digits [2] + "AA";



			} else if (valueLength == 17) {

				// Seventeen digits: a string starting "1234" gives "12.34AA".
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AA";



			} else if (valueLength == 18) {

				// Eighteen digits give three digits and "AA", with no point.
				return digits [0] + digits [1] + digits [2]  + "AA";



			}



		} else if (valueLength > 18 && valueLength < 22) {



			// Nineteen to twenty-one characters take AB, since (19 - 1) / 3 is 6, the sixth
			// suffix.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 19) {

				return digits [0] + "." + digits [1] +  digits [2] + "AB";



			} else if (valueLength == 20) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AB";



			} else if (valueLength == 21) {

				return digits [0] + digits [1] + digits [2]  + "AB";



			}



		} else if (valueLength > 21 && valueLength < 25) {



			// Each group's bounds are strict: the lower bound is one below its first length and
			// the upper bound one above its last. Branches are tried in order and the first match
			// wins. Moving one bound without its neighbour's would let a length skip every group
			// and come back unchanged, or leave a group unreachable.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 22) {

				return digits [0] + "." + digits [1] +  digits [2] + "AC";



			} else if (valueLength == 23) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AC";



			} else if (valueLength == 24) {

				return digits [0] + digits [1] + digits [2]  + "AC";



			}



		} else if (valueLength > 24 && valueLength < 28) {



			// Twenty-five to twenty-seven characters take AD, the eighth suffix by (25 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 25) {

				return digits [0] + "." + digits [1] +  digits [2] + "AD";



			} else if (valueLength == 26) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AD";



			} else if (valueLength == 27) {

				return digits [0] + digits [1] + digits [2]  + "AD";



			}



		} else if (valueLength > 27 && valueLength < 31) {



			// Twenty-eight to thirty characters: (28 - 1) / 3 is 9, which is AE.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 28) {

				return digits [0] + "." + digits [1] +  digits [2] + "AE";



			} else if (valueLength == 29) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AE";



			} else if (valueLength == 30) {

				return digits [0] + digits [1] + digits [2]  + "AE";



			}



		} else if (valueLength > 30 && valueLength < 34) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 31) {

				return digits [0] + "." + digits [1] +  digits [2] + "AF";



			} else if (valueLength == 32) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AF";



			} else if (valueLength == 33) {

				return digits [0] + digits [1] + digits [2]  + "AF";



			}



		} else if (valueLength > 33 && valueLength < 37) {



			// Thirty-four to thirty-six characters: (34 - 1) / 3 is 11, four single letters plus G
			// as the seventh letter, giving AG.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 34) {

				return digits [0] + "." + digits [1] +  digits [2] + "AG";



			} else if (valueLength == 35) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AG";



			} else if (valueLength == 36) {

				return digits [0] + digits [1] + digits [2]  + "AG";



			}



		} else if (valueLength > 36 && valueLength < 40) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 37) {

				return digits [0] + "." + digits [1] +  digits [2] + "AH";



			} else if (valueLength == 38) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AH";



			} else if (valueLength == 39) {

				return digits [0] + digits [1] + digits [2]  + "AH";



			}



		} else if (valueLength > 39 && valueLength < 43) {



			// Forty to forty-two characters take AI, since (40 - 1) / 3 is 13.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 40) {

				return digits [0] + "." + digits [1] +  digits [2] + "AI";



			} else if (valueLength == 41) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AI";



			} else if (valueLength == 42) {

				return digits [0] + digits [1] + digits [2]  + "AI";



			}



		} else if (valueLength > 42 && valueLength < 46) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 43) {

				return digits [0] + "." + digits [1] +  digits [2] + "AJ";



			} else if (valueLength == 44) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AJ";



			} else if (valueLength == 45) {

				return digits [0] + digits [1] + digits [2]  + "AJ";



			}



		} else if (valueLength > 45 && valueLength < 49) {



			// Forty-six to forty-eight characters take AK, position 15 by (46 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 46) {

				return digits [0] + "." + digits [1] +  digits [2] + "AK";



			} else if (valueLength == 47) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AK";



			} else if (valueLength == 48) {

				return digits [0] + digits [1] + digits [2]  + "AK";



			}



		} else if (valueLength > 48 && valueLength < 52) {



			// Forty-nine to fifty-one characters take AL. For fifty digits, 50 modulo 3 is 2, so a
			// string starting "1234" gives "12.34AL". (50 - 1) / 3 is 16, which is four one-letter
			// suffixes plus L as the twelfth letter.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 49) {

				return digits [0] + "." + digits [1] +  digits [2] + "AL";



			} else if (valueLength == 50) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AL";



			} else if (valueLength == 51) {

				return digits [0] + digits [1] + digits [2]  + "AL";



			}



		} else if (valueLength > 51 && valueLength < 55) {



			// Fifty-two to fifty-four characters take AM, position 17 by (52 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 52) {

				return digits [0] + "." + digits [1] +  digits [2] + "AM";



			} else if (valueLength == 53) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AM";



			} else if (valueLength == 54) {

				return digits [0] + digits [1] + digits [2]  + "AM";



			}



		} else if (valueLength > 54 && valueLength < 58) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 55) {

				return digits [0] + "." + digits [1] +  digits [2] + "AN";



			} else if (valueLength == 56) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AN";



			} else if (valueLength == 57) {

				return digits [0] + digits [1] + digits [2]  + "AN";



			}



		} else if (valueLength > 57 && valueLength < 61) {



			// Fifty-eight to sixty characters take AO, position 19.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 58) {

				return digits [0] + "." + digits [1] +  digits [2] + "AO";



			} else if (valueLength == 59) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AO";



			} else if (valueLength == 60) {

				return digits [0] + digits [1] + digits [2]  + "AO";



			}



		} else if (valueLength > 60 && valueLength < 64) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 61) {

				return digits [0] + "." + digits [1] +  digits [2] + "AP";



			} else if (valueLength == 62) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AP";



			} else if (valueLength == 63) {

				return digits [0] + digits [1] + digits [2]  + "AP";



			}



		} else if (valueLength > 63 && valueLength < 67) {



			// Sixty-four to sixty-six characters take AQ, position 21 by (64 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 64) {

				return digits [0] + "." + digits [1] +  digits [2] + "AQ";



			} else if (valueLength == 65) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AQ";



			} else if (valueLength == 66) {

				return digits [0] + digits [1] + digits [2]  + "AQ";



			}



		} else if (valueLength > 66 && valueLength < 70) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 67) {

				return digits [0] + "." + digits [1] +  digits [2] + "AR";



			} else if (valueLength == 68) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AR";



			} else if (valueLength == 69) {

				return digits [0] + digits [1] + digits [2]  + "AR";



			}



		} else if (valueLength > 69 && valueLength < 73) {



			// Seventy to seventy-two characters take AS. (70 - 1) / 3 is 23, which is four
			// one-letter suffixes plus S as the nineteenth letter.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 70) {

				return digits [0] + "." + digits [1] +  digits [2] + "AS";



			} else if (valueLength == 71) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AS";



			} else if (valueLength == 72) {

				return digits [0] + digits [1] + digits [2]  + "AS";



			}



		} else if (valueLength > 72 && valueLength < 76) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 73) {

				return digits [0] + "." + digits [1] +  digits [2] + "AT";



			} else if (valueLength == 74) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AT";



			} else if (valueLength == 75) {

				return digits [0] + digits [1] + digits [2]  + "AT";



			}



		} else if (valueLength > 75 && valueLength < 79) {



			// Seventy-six to seventy-eight characters take AU, position 25.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 76) {

				return digits [0] + "." + digits [1] +  digits [2] + "AU";



			} else if (valueLength == 77) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AU";



			} else if (valueLength == 78) {

				return digits [0] + digits [1] + digits [2]  + "AU";



			}



		} else if (valueLength > 78 && valueLength < 82) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 79) {

				return digits [0] + "." + digits [1] +  digits [2] + "AV";



			} else if (valueLength == 80) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AV";



			} else if (valueLength == 81) {

				return digits [0] + digits [1] + digits [2]  + "AV";



			}



		} else if (valueLength > 81 && valueLength < 85) {



			// Eighty-two to eighty-four characters take AW, position 27 by (82 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 82) {

				return digits [0] + "." + digits [1] +  digits [2] + "AW";



			} else if (valueLength == 83) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AW";



			} else if (valueLength == 84) {

				return digits [0] + digits [1] + digits [2]  + "AW";



			}



		} else if (valueLength > 84 && valueLength < 88) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 85) {

				return digits [0] + "." + digits [1] +  digits [2] + "AX";



			} else if (valueLength == 86) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AX";



			} else if (valueLength == 87) {

				return digits [0] + digits [1] + digits [2]  + "AX";



			}



		} else if (valueLength > 87 && valueLength < 91) {



			// Eighty-eight to ninety characters take AY, position 29.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 88) {

				return digits [0] + "." + digits [1] +  digits [2] + "AY";



			} else if (valueLength == 89) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AY";



			} else if (valueLength == 90) {

				return digits [0] + digits [1] + digits [2]  + "AY";



			}



		} else if (valueLength > 90 && valueLength < 94) {



			// Ninety-one to ninety-three characters take AZ. (91 - 1) / 3 is 30, which is four
			// one-letter suffixes plus the twenty-six A-prefixed ones, so this is the last suffix
			// starting with A.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 91) {

				return digits [0] + "." + digits [1] +  digits [2] + "AZ";



			} else if (valueLength == 92) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "AZ";



			} else if (valueLength == 93) {

				return digits [0] + digits [1] + digits [2]  + "AZ";



			}



		} else if (valueLength > 93 && valueLength < 97) {



			// BA follows AZ at 94 digits, so the second letter runs A to Z before the first letter
			// advances. A new suffix after BI would need a group for lengths 121 to 123.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 94) {

				return digits [0] + "." + digits [1] +  digits [2] + "BA";



			} else if (valueLength == 95) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BA";



			} else if (valueLength == 96) {

				return digits [0] + digits [1] + digits [2]  + "BA";



			}



		} else if (valueLength > 96 && valueLength < 100) {



			// Ninety-seven to ninety-nine characters take BB, position 32 by (97 - 1) / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 97) {

				return digits [0] + "." + digits [1] +  digits [2] + "BB";



			} else if (valueLength == 98) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BB";



			} else if (valueLength == 99) {

				return digits [0] + digits [1] + digits [2]  + "BB";



			}



		} else if (valueLength > 99 && valueLength < 103) {



			// One hundred to one hundred two characters take BC. At exactly 100 digits, 100 modulo
			// 3 is 1, so one digit goes before the point: a string starting "1234" gives "1.23BC".
			// (100 - 1) / 3 is 33, which is BC.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 100) {

				return digits [0] + "." + digits [1] +  digits [2] + "BC";



			} else if (valueLength == 101) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BC";



			} else if (valueLength == 102) {

				return digits [0] + digits [1] + digits [2]  + "BC";



			}



		} else if (valueLength > 102 && valueLength < 106) {



			// One hundred three to one hundred five characters take BD, position 34.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 103) {

				return digits [0] + "." + digits [1] +  digits [2] + "BD";



			} else if (valueLength == 104) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BD";



			} else if (valueLength == 105) {

				return digits [0] + digits [1] + digits [2]  + "BD";



			}



		} else if (valueLength > 105 && valueLength < 109) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 106) {

				return digits [0] + "." + digits [1] +  digits [2] + "BE";



			} else if (valueLength == 107) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BE";



			} else if (valueLength == 108) {

				return digits [0] + digits [1] + digits [2]  + "BE";



			}



		} else if (valueLength > 108 && valueLength < 112) {



			// One hundred nine to one hundred eleven characters take BF, position 36 by (109 - 1)
			// / 3.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 109) {

				return digits [0] + "." + digits [1] +  digits [2] + "BF";



			} else if (valueLength == 110) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BF";



			} else if (valueLength == 111) {

				return digits [0] + digits [1] + digits [2]  + "BF";



			}



		} else if (valueLength > 111 && valueLength < 115) {



			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 112) {

				return digits [0] + "." + digits [1] +  digits [2] + "BG";



			} else if (valueLength == 113) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BG";



			} else if (valueLength == 114) {

				return digits [0] + digits [1] + digits [2]  + "BG";



			}



		} else if (valueLength > 114 && valueLength < 118) {



			// One hundred fifteen to one hundred seventeen characters take BH, position 38.
			string[] digits = new string[givenValue.Length];



			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 115) {

				return digits [0] + "." + digits [1] +  digits [2] + "BH";



			} else if (valueLength == 116) {

				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BH";



			} else if (valueLength == 117) {

				return digits [0] + digits [1] + digits [2]  + "BH";



			}



		} else if (valueLength > 117 && valueLength < 121) {



			// BI is the last suffix, for 118 to 120 digits. Longer strings get no label.
			string[] digits = new string[givenValue.Length];



			// (118 - 1) / 3 is 39, the thirty-ninth suffix, which is BI. Since this is the final
			// group, its upper bound of 121 is also where unlabelled output begins.
			for (int i = 0; i < givenValue.Length; i++) {

				digits [i] = givenValue [i].ToString ();



			}



			if (valueLength == 118) {

				// One hundred eighteen characters leave one digit before the point, since 118
				// modulo 3 is 1.
				return digits [0] + "." + digits [1] +  digits [2] + "BI";



			} else if (valueLength == 119) {

				// One hundred nineteen characters leave two digits before the point, for example
				// "12.34BI".
				return digits [0] + digits [1] + "." + digits [2] + digits [3] + "BI";



			} else if (valueLength == 120) {

				// One hundred twenty characters give three digits and "BI" with no point. This is
				// the longest input that still gets a suffix.
				return digits [0] + digits [1] + digits [2]  + "BI";



			}



		}



		// Reached for lengths 0 to 3 and for 121 or more, so "999" and a 121-digit string both
		// come back exactly as given. Each length group above covers all three of its lengths, so
		// no group falls through to here.
		return givenValue;

	}

}
