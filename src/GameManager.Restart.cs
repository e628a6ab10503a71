/*
 * Runs the restart-confirmation flow. Each of the 36 numbered restart handlers opens one shared
 * yes/no popup and records its slot by writing 1 to a per-slot PlayerPrefs flag. ResetYesClick
 * scans those flags. For each slot it has a branch for whose flag is 1, it calls resetGame,
 * credits a fixed count to "totalbongs", adds a stored BigInteger amount to the saved "gamescore",
 * refreshes the labels and moves the flag to 2. ResetNoClick clears all 36 flags to 0. The pending
 * slot exists only in PlayerPrefs, so a restart click must come before the yes or no handler.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	public void presstigePopUPClose()
	{
		presstigePopUP.SetActive(false);
	}

	public void prestigeCompletePopupClose()
	{
		prestigeCompletePopup.SetActive(false);
		// Closing the completion popup also hides the prestige popup, so one click dismisses both.
		presstigePopUPClose ();
	}


	/// <summary>
	/// Every restartNClick handler below has this same shape and differs only in N inside the flag
	/// key. The popup itself does not record which slot opened it, so this flag is the only thing
	/// ResetYesClick reads.
	/// </summary>
	public void restart1Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		// A value of 1 means pending; ResetYesClick moves a handled flag to 2 and ResetNoClick
		// resets it to 0. Flags set by earlier clicks are not cleared here, so several slots can
		// be at 1 at once.
		PlayerPrefs.SetInt("restartYes1Click", 1);
		// All 36 handlers send the same event name, so the analytics event carries no slot number.
		Analytics.CustomEvent("restart.earth");
	}

	public void restart2Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes2Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart3Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes3Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart4Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes4Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart5Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes5Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart6Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes6Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart7Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes7Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart8Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes8Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart9Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes9Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart10Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes10Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart11Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes11Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart12Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes12Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart13Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes13Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart14Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes14Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart15Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes15Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart16Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes16Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart17Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes17Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart18Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes18Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart19Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes19Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart20Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes20Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart21Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes21Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart22Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes22Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart23Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes23Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart24Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes24Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart25Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes25Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart26Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes26Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart27Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes27Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart28Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes28Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart29Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes29Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart30Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes30Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart31Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes31Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart32Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes32Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart33Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes33Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart34Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes34Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart35Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes35Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart36Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("restartYes36Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

    /// <summary>
    /// Only slots 1, 2, 5, 11, 17, 20, 23, 26, 32 and 35 have a branch, and a flag at 1 for any
    /// other slot is left unchanged. The branches are separate ifs rather than else-ifs, so every
    /// listed slot still at 1 is processed in turn, each calling resetGame and adding its own
    /// reward.
    /// </summary>
    public void ResetYesClick()
	{
		// The popup is hidden before any branch runs, so it closes even when no flag is pending.
		restartGameYesNoPopUp.SetActive(false);


		if (PlayerPrefs.GetInt("restartYes1Click") == 1)
		{
			// The reward is read from and added to "gamescore" after resetGame runs. It therefore
			// builds on whatever value resetGame leaves in that key, not on the score from before
			// the reset.
			resetGame();
			// This key is separate from the pending flag "restartYes1Click"; it is only written in
			// this file and never read here.
			PlayerPrefs.SetInt ("restart1Click", 1);
			// GetInt returns 0 for a missing key, so a first credit on a fresh save leaves
			// "totalbongs" at 60. The label on the next line repeats the credit as a literal, so
			// the two must be changed together.
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 60);
			BongsEarnedLabel.text = "60";
			// Each branch pairs its credit with a fixed amount key. Slot 1 uses 60 and value36, 2
			// uses 50 and value30, 5 uses 20 and value15, 11 uses 30 and value21, and 17 uses 45
			// and value27. Slot 20 uses 15 and value12, 23 uses 55 and value33, 26 uses 25 and
			// value18, 32 uses 40 and value24, and 35 uses 10 and value9. This label always uses
			// Calculations, whatever the length of the amount.
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue36"));

			// BigInteger keeps the sum exact however many digits the stored strings have. Both
			// strings must parse as integers. If either does not, BigInteger.Parse throws after
			// resetGame has already run, and the remaining branches and the analytics event are
			// skipped.
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue36")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

            // The digit count of the stored sum picks the formatter. For example, "999990" plus
            // "20" gives "1000010", which has 7 characters and goes to Calculations. "400000" plus
            // "20" gives "400020", which has 6 characters and goes to CalculationBelow.
            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Writing 2 instead of leaving 1 stops a second yes click from paying the same slot
            // again. It also marks the slot as confirmed, unlike the 0 that ResetNoClick writes.
            PlayerPrefs.SetInt("restartYes1Click", 2);
		}

		// Same steps as slot 1, with a credit of 50 and the value30 amount.
		if (PlayerPrefs.GetInt("restartYes2Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart2Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 50);
			BongsEarnedLabel.text = "50";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));

			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes2Click", 2);
		}
			
		// Slots 3 and 4 have no branch, so slot 5 is the next one checked. It credits 20 and adds
		// the value15 amount.
		if (PlayerPrefs.GetInt("restartYes5Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart5Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 20);
			BongsEarnedLabel.text = "20";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes5Click", 2);
		}

		// Slot 11 credits 30 but reads value21, so the amount suffix does not scale with the
		// credit in the same ratio as the other pairs.
		if (PlayerPrefs.GetInt("restartYes11Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart11Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 30);
			BongsEarnedLabel.text = "30";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes11Click", 2);
		}

		if (PlayerPrefs.GetInt("restartYes17Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart17Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 45);
			BongsEarnedLabel.text = "45";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes17Click", 2);
		}

		if (PlayerPrefs.GetInt("restartYes20Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart20Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 15);
			BongsEarnedLabel.text = "15";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes20Click", 2);
		}

		if (PlayerPrefs.GetInt("restartYes23Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart23Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 55);
			BongsEarnedLabel.text = "55";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes23Click", 2);
		}

		if (PlayerPrefs.GetInt("restartYes26Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart26Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 25);
			BongsEarnedLabel.text = "25";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes26Click", 2);
		}

		if (PlayerPrefs.GetInt("restartYes32Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart32Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 40);
			BongsEarnedLabel.text = "40";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes32Click", 2);
		}

		// Last branch: slot 35 credits the smallest count, 10, and the value9 amount.
		if (PlayerPrefs.GetInt("restartYes35Click") == 1)
		{
			resetGame();
			PlayerPrefs.SetInt ("restart35Click", 1);
			PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 10);
			BongsEarnedLabel.text = "10";
			BongsCoinsEarnedLabel.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
			scoreWithRestartReward = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString ("gamescore", scoreWithRestartReward.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			PlayerPrefs.SetInt("restartYes35Click", 2);
		}
		// Sent once per confirmation, whether zero, one or several branches ran.
		Analytics.CustomEvent("restart_yes.earth");
	}

	/// <summary>
	/// Unlike the yes path, this clears every slot from 1 to 36, including flags already at 2 and
	/// slots that have no yes branch.
	/// </summary>
	public void ResetNoClick()
	{
		restartGameYesNoPopUp.SetActive(false);
		// The bound i < 37 covers exactly the 36 handler slots. The key is built the same way as
		// the literals in the click handlers, so renaming a key there requires the same change
		// here.
		for (int i = 1; i < 37; i++) {
			PlayerPrefs.SetInt ("restartYes" + i + "Click", 0);
		}
		Analytics.CustomEvent("restart_no.earth");
	}

	/// <summary>
	/// Only hides the popup; it touches none of the restart flags.
	/// </summary>
	public void resetgamepopUpClose()
	{
		resetgamepopUp.SetActive(false);
	}

	/// <summary>
	/// Hides a separate popup object from resetgamepopUp; it also leaves the restart flags
	/// unchanged.
	/// </summary>
	public void resetgamepopCheatUpClose()
	{
		resetgameCheatdeathpopUp.SetActive(false);
	}
}
