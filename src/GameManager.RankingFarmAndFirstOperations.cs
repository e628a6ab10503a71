/*
 * Handles the store, settings and leaderboard tabs, the farm panel and its collect, and buying the
 * first five operation rows. Every amount is kept in PlayerPrefs as decimal text and parsed into
 * BigInteger for each sum. Each panel opener acts only while none of a long list of panels and
 * popups is showing. Buying a row moves money from gamescore into the farm's totalhrs or
 * totalcapacity and raises that row's level, benefit and price. Collecting moves earnedvalue into
 * gamescore, FBIscore and levelindicate, then zeroes it and restarts the farm timer.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using System.Numerics;
using System;
using UnityEngine.Analytics;




public partial class GameManager : MonoBehaviour
{

	#region Button region

    /// <summary>
    /// Opens the store panel on its settings tab, not a ranking view: settingScroll is shown, the
    /// store and leaderboard scrolls are hidden, and each tab's Up and Down objects are swapped to
    /// match.
    /// </summary>
    public void RankingClick()
    {
        // The click acts only when every listed panel and popup is inactive. If any one of them is
        // showing, nothing changes.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !specialDealPopup.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !character.activeSelf && !storePopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !resetgamepopUp.activeSelf && !customizePopup.activeSelf && !ChannelnamePopUp.activeSelf && !moreGamesPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf &&!customizePopup.activeSelf && !noAdPopUp.activeSelf&&!noAdPopUpCommon.activeSelf && !moreGamesPopup.activeSelf && !mileBonusPopup.activeSelf)
            {

            store.SetActive(true);
            storeScroll.SetActive(false);
            settingScroll.SetActive(true);
            storeTabUp.SetActive(false);
            storeTabDown.SetActive(true);
            settingTabUp.SetActive(true);
            settingTabDown.SetActive(false);
            leaderboardScroll.SetActive(false);
            leaderboardTabUp.SetActive(false);
            leaderboardTabDown.SetActive(true);
            // The toggles follow the saved flag: 0 shows the off object and 1 the on object. Any
            // other value leaves both objects as they were, and so does a missing key, which reads
            // as 0.
            if (PlayerPrefs.GetInt("sound") == 0)
            {
                Soundon.SetActive(false);
                Soundoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("sound") == 1)
            {
                Soundon.SetActive(true);
                Soundoff.SetActive(false);
            }

            // The music toggles follow the same rule as sound: 0 shows off, 1 shows on, and other
            // values change nothing.
            if (PlayerPrefs.GetInt("music") == 0)
            {
                Musicon.SetActive(false);
                Musicoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("music") == 1)
            {
                Musicon.SetActive(true);
                Musicoff.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Switches to the settings tab with the same object states as RankingClick. It has no panel
    /// gate and does not activate store itself, so it is meant for a store that is already open.
    /// </summary>
    public void RankingTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(true);
        storeTabUp.SetActive(false);
        storeTabDown.SetActive(true);
        settingTabUp.SetActive(true);
        settingTabDown.SetActive(false);
        leaderboardScroll.SetActive(false);
        leaderboardTabUp.SetActive(false);
        leaderboardTabDown.SetActive(true);

        

        // The sound and music toggles are refreshed here as well, so they match the saved flags
        // whichever way the tab was reached.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }
        else
        if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }
    }

    /// <summary>
    /// Switches the store to the leaderboard tab: only leaderboardScroll is shown, its Up object is
    /// active, and the store and settings tabs are put in their Down state.
    /// </summary>
    public void leaderboardTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(false);
        storeTabUp.SetActive(false);
        storeTabDown.SetActive(true);
        settingTabUp.SetActive(false);
        settingTabDown.SetActive(true);
        leaderboardScroll.SetActive(true);
        leaderboardTabUp.SetActive(true);
        leaderboardTabDown.SetActive(false);
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }

        // The player's row always formats the saved score with Calculations, whatever its length.
        // The score label elsewhere uses CalculationBelow for scores of up to six digits.
        leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
        leaderBoardCalculation();
        Analytics.CustomEvent("leaderboard.earth");
        // Element 60 of LeaderBoardObjects is indexed directly, so the list needs at least 61
        // entries. Its UICenterOnChild is enabled on every visit to this tab.
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
    }

    /// <summary>
    /// Opens the farm panel when no other panel or popup is showing. It then sizes the fill bar
    /// from earnedvalue against totalcapacity and caps the earnings once the farm is full.
    /// </summary>
    public void FarmClick()
    {
    	if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !specialDealPopup.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !character.activeSelf && !storePopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !resetgamepopUp.activeSelf && !customizePopup.activeSelf && !ChannelnamePopUp.activeSelf && !moreGamesPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !customizePopup.activeSelf && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !moreGamesPopup.activeSelf && !mileBonusPopup.activeSelf)
        {
        farm.SetActive(true);

        // The bar is sized only when both capacity and the hours total are positive. This also
        // keeps the division below from dividing by zero. With either one at zero, the panel opens
        // but the bar, ad button and notification keep their previous state.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {
        	// Multiplying before dividing keeps precision in integer math. A full bar is 125 units
        	// wide, so earnings of 40 against a capacity of 100 give 40 * 125 / 100 = 50.
        	BigInteger scaledEarned = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));

	        BigInteger barWidth = BigInteger.Divide(scaledEarned, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

	        // The BigInteger quotient is turned into an int through its text for the x scale.
	        // Earnings above capacity give more than 125 here, and the branch below then replaces
	        // that width.
	        farmindicator.transform.localScale = new Vector3(int.Parse(barWidth.ToString()), 1f, 1f);
	        // When the farm is full or over, the bar is pinned at full width and the ad button and
	        // notification appear. earnedvalue is cut back to totalcapacity, so earnings of 130
	        // against a capacity of 100 are saved as 100 and a collect never pays more than
	        // capacity.
	        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
	        {
	            farmindicator.transform.localScale = new Vector3(125f, 1f, 1f);
	            watchAnAdFarm.SetActive(true);
	            PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
	            // The label refresh runs after the cap is saved, so it shows the capped amount
	            // rather than the earlier excess.
	            commonlabeloperationvalues();
	            farmNotification.SetActive(true);
	        }
	        else
	        {
	            // Below capacity, the notification and ad button are hidden and the label shows
	            // the current partial earnings.
	            farmNotification.SetActive(false);
	            commonlabeloperationvalues();
	            watchAnAdFarm.SetActive(false);
	        }
        }
    	}
    }
    public void FarmClose()
    {
        farm.SetActive(false);
    }
    /// <summary>
    /// Leaves the farm for the operations view. The farm is hidden first because OperationsClick
    /// will not open while farm is active.
    /// </summary>
    public void increaseFarmClick()
    {
        farm.SetActive(false);
        OperationsClick();
    }

    /// <summary>
    /// Pays out the farm: the earnings plus any upgrade bonus go to the score and FBIscore, the raw
    /// earnings go to the level, the level extras are recomputed, and the farm is emptied and its
    /// timer restarted.
    /// </summary>
    public void collectFarmClick()
    {
        // Spawns the floating cash label at the tapped point. It depends only on the pointer
        // position, not on any amount.
        commonCashMission();
        farm.SetActive(false);

        // With prestige upgrade 1 bought, the bonus is bongPercentageValue1 percent of
        // earnedvalue, truncated: earnings of 1050 at 5 give 5250 / 100 = 52. Without the upgrade,
        // collectBonus is not set here and keeps whatever value the field already holds.
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
            BigInteger earnedTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
            collectBonus = BigInteger.Divide(earnedTimesPercent, BigInteger.Parse("100"));

        }
        // The score and FBIscore gain the same earnings plus bonus, so 1050 earned with a bonus of
        // 52 adds 1102 to each.
        BigInteger farmTotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectBonus;
        PlayerPrefs.SetString("gamescore", farmTotalValue.ToString());

        newFbiScore = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectBonus;
        PlayerPrefs.SetString("FBIscore", newFbiScore.ToString());


        // Length counts the characters of the saved score, so scores up to 999999 go through
        // CalculationBelow and 1000000 upward through Calculations. Every purchase below uses the
        // same split.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

        }

        // This must run before earnedvalue is reset below. levelindicate adds the raw earnings
        // plus minuteBonusForLevel and collectBonusForLevel. The percentage bonus in collectBonus
        // is not part of it.
        newLevelIndicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + minuteBonusForLevel + collectBonusForLevel;


        PlayerPrefs.SetString("levelindicate", newLevelIndicate.ToString());

        // Order matters here. The two extras are cleared first, then levelCalucation and
        // totalSubscribersBonusCalculation refill them from earnedvalue, which must still hold
        // this collect's earnings when they read it.
        CommonlevelCalucation();
        levelCalucation();
        totalSubscribersBonusCalculation();
        // The farm is emptied only after those reads: the countdown counter and farmtime go to 0,
        // earnedvalue to "0", and sysString stores the current local time as DateTime.ToBinary
        // text.
        CountDownTimer.instance.counterValue = 0;
        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", "0");
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());

        // The label is rebuilt with earnedvalue already emptied, so it shows zero earnings against
        // capacity. The suffix for bonus levels 1 to 4 reads 5, 10, 15 and 20 percent, the same
        // mapping commonlabeloperationvalues uses.
        if (PlayerPrefs.GetInt("bongBarValue1") == 4)
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
        }
        else
        if (PlayerPrefs.GetInt("bongBarValue1") == 3)
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
        }
        else
        if (PlayerPrefs.GetInt("bongBarValue1") == 2)
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
        }
        else
        if (PlayerPrefs.GetInt("bongBarValue1") == 1)
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
        }
        else
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
        }



    }

    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    /// <summary>
    /// Spawns labels[5] where a ray from mycamera through the mouse position first hits a collider.
    /// With no collider under the pointer, nothing is spawned and the call has no effect.
    /// </summary>
    void commonCashMission()
    {
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;

        if (Physics.Raycast(ray, out hit))
        {
            myObject1 = Instantiate(labels[5], hit.point, Quaternion.identity) as GameObject;
            // Setting transform.parent keeps the world position and rotation. The local scale is
            // then reset to 1, so the label takes on the scale of myobjectpos2.
            myObject1.transform.parent = myobjectpos2.transform;
            myObject1.transform.localScale = new Vector3(1f, 1f, 1f);
        }

    }
    /// <summary>
    /// Buys one level of operation row 0 if the saved score covers operationsPrice0; otherwise
    /// storePopUp opens and nothing is saved. Rows 0, 2 and 4 add to totalhrs and rows 1 and 3 add
    /// to totalcapacity. Apart from that target and the row index, the five buy methods run the
    /// same steps.
    /// </summary>
    public void CarTrunkBlueberryHazeClick() //O1
    {
        // The check uses >=, so a score exactly equal to the price can buy and is left at 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
            commonCashMission();

            // The price is read before it is doubled below, so the player pays the price that was
            // shown.
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", newLevel.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // Each level's analytics event is sent only once: a PlayerPrefs flag under the same
            // key as the event is set to 1 after sending, so that key is skipped while the flag
            // stays saved.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }
            // The benefit granted is the current one, added before it grows. With a benefit of 10
            // and a step of 5, totalhrs rises by 10 and the next level offers 15.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            commonlabeloperationvalues();
            // operationsStep holds each row's increment as decimal text and is parsed on every
            // buy.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse(operationsStep[0]);
            PlayerPrefs.SetString("operationsBenifit0", newBenefit.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));

            // The price doubles with each level, so 100 becomes 200 and then 400; after n buys it
            // is 100 * 2^n.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", newPrice.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));


            // All 29 highlight boxes are hidden and then only this row's box is shown, so exactly
            // one row is marked as the last bought. The array needs at least 29 entries.
            for (var i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[0].gameObject.SetActive(true);

            // commonOperations is called only after every value above has been saved.
            commonOperations();
        }
        else
        {
            // When the score falls short, the store popup opens instead and no saved value
            // changes.
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys a level of row 1 with the same steps as row 0. Here the benefit is added to
    /// totalcapacity, raising the ceiling to which FarmClick caps earnedvalue.
    /// </summary>
    public void CabineCinderella99Click() //O2
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();

            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel1", newLevel.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");

            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }
            // Adding capacity can bring a full farm back below its cap. The label refresh right
            // after shows the new ceiling.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            commonlabeloperationvalues();
            // As with row 0, the benefit grows by this row's step only after the current benefit
            // has been granted.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse(operationsStep[1]);
            PlayerPrefs.SetString("operationsBenifit1", newBenefit.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));

            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", newPrice.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));


            // The same single-highlight rule applies: all boxes are cleared before row 1's box is
            // shown.
            for (var i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[1].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of row 2. Like row 0, its benefit adds to totalhrs.
    /// </summary>
    public void ClosetBigBudClick() //O3
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel2", newLevel.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }
            // The current benefit of row 2 goes into totalhrs before it grows by
            // operationsStep[2].
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            commonlabeloperationvalues();

            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse(operationsStep[2]);
            PlayerPrefs.SetString("operationsBenifit2", newBenefit.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));

            // Row 2's price doubles with each buy, as in the other rows.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", newPrice.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));

            for (var i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[2].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of row 3. Like row 1, its benefit adds to totalcapacity and so raises the
    /// farm's cap.
    /// </summary>
    public void SecretRoomAlienOGClick() //O4
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel3", newLevel.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }
            // The current benefit of row 3 raises totalcapacity before it grows by
            // operationsStep[3]. The label refresh that follows shows the new cap.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            commonlabeloperationvalues();
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse(operationsStep[3]);
            PlayerPrefs.SetString("operationsBenifit3", newBenefit.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));

            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", newPrice.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));

            for (var i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[3].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys a level of row 4. Like rows 0 and 2, its benefit adds to totalhrs.
    /// </summary>
    public void SmallApartmentWhiteWidowClick() //O5
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
            commonCashMission();
            scoreAfterPurchase = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", scoreAfterPurchase.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel4", newLevel.ToString());
            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");
            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }
            // The current benefit of row 4 goes into totalhrs before it grows by
            // operationsStep[4].
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            commonlabeloperationvalues();
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse(operationsStep[4]);
            PlayerPrefs.SetString("operationsBenifit4", newBenefit.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));


            // Row 4's price doubles with each buy, as in the other rows.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice4", newPrice.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));

            for (var i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }

            OperationsTransperntBox[4].gameObject.SetActive(true);

            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

		#endregion

    /// <summary>
    /// Refreshes the farm's label from the saved totals: "$ earned / capacity", and while prestige
    /// upgrade 1 is bought the collect bonus of its level, the same text collectFarmClick writes.
    /// Callers save totalcapacity, totalhrs or earnedvalue first, so the label shows the stored
    /// values.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        // As in collectFarmClick, the percent text is fixed per bongBarValue1 level, 1 to 4
        // mapping to 5, 10, 15 and 20, and any other level shows no suffix.
        int farmbonuslevel = PlayerPrefs.GetInt("bongBarValue1");
        // For example, level 3 appends " + 15 % ", while level 0 or level 5 shows only earnings
        // against capacity.
        farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + (farmbonuslevel >= 1 && farmbonuslevel <= 4 ? " + " + (5 * farmbonuslevel) + " % " : "");
    }

    /// <summary>
    /// Opens the operations view the way FarmClick opens the farm: only when no panel or popup is
    /// showing. The rows are then revealed from the saved levels by commonOperations.
    /// </summary>
    public void OperationsClick()
    {
        // The same list of panels and popups as in FarmClick and RankingClick. increaseFarmClick
        // hides the farm before it calls this, so the farm does not block it.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !specialDealPopup.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !character.activeSelf && !storePopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !resetgamepopUp.activeSelf && !customizePopup.activeSelf && !ChannelnamePopUp.activeSelf && !moreGamesPopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !customizePopup.activeSelf && !noAdPopUp.activeSelf && !noAdPopUpCommon.activeSelf && !moreGamesPopup.activeSelf && !mileBonusPopup.activeSelf)
        {
            Operations.SetActive(true);
            commonOperations();
        }
    }

    /// <summary>
    /// Starts the level sums of a collect. collectFarmClick has just counted the two extras,
    /// minuteBonusForLevel and collectBonusForLevel, into levelindicate, so both are cleared here
    /// and each is counted by one collect only. levelCalucation and
    /// totalSubscribersBonusCalculation then set them again from this collect's earnings, for the
    /// next collect to count.
    /// </summary>
    public void CommonlevelCalucation()
    {
        // An extra whose prestige upgrade is not bought stays 0, as minuteBonus in CountDownTimer
        // does.
        minuteBonusForLevel = 0;
        collectBonusForLevel = 0;
    }

    /// <summary>
    /// The level extra of prestige upgrade 2, the farm's minute bonus: bongPercentageValue2 percent
    /// of the earnings just collected, kept in minuteBonusForLevel. Runs while earnedvalue still
    /// holds those earnings; collectFarmClick empties it afterwards.
    /// </summary>
    public void levelCalucation()
    {
        // If upgrade 2 is not bought, minuteBonusForLevel keeps the 0 set by
        // CommonlevelCalucation, so the next collect adds no minute extra to the level.
        if (PlayerPrefs.GetInt("bongBarValue2") > 0)
        {
            // Truncated like the other percentages. Example: earned 1050 at 10 gives 10500 / 100
            // = 105.
            BigInteger earnedTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
            minuteBonusForLevel = BigInteger.Divide(earnedTimesPercent, BigInteger.Parse("100"));
        }
    }

    /// <summary>
    /// The level extra of prestige upgrade 1, the bonus that the collect adds to the total score:
    /// bongPercentageValue1 percent of the earnings just collected, kept in collectBonusForLevel. It
    /// is worked out afresh here, so the level never counts an old collectBonus.
    /// </summary>
    public void totalSubscribersBonusCalculation()
    {
        // This is the same truncating percent as collectFarmClick's collectBonus, taken from the
        // same earnedvalue, so on a collect with upgrade 1 bought the two values are equal.
        // Without the upgrade, collectBonusForLevel stays at the 0 set by CommonlevelCalucation.
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
            BigInteger earnedTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
            collectBonusForLevel = BigInteger.Divide(earnedTimesPercent, BigInteger.Parse("100"));
        }
    }
}
