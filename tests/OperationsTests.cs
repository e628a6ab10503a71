/*
 * Drives the farm economy through GameManager's click handlers, then checks the saved PlayerPrefs
 * strings and the scene labels. Each test wipes the save and reloads the scene, then buys
 * operation rows, advances play time with Scene.Wait, or sends pause and focus messages through
 * PlayerLoop. Amounts are stored as decimal strings, so the expectations compare text. The farm
 * label reads as "$ earned / capacity", with both numbers formatted by Calculations.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Buying operation levels, the farm that they fill, its collect and the offline credit.</summary>
public class OperationsTests
{
    /// <summary>
    /// Deleting every key before the load makes it write a new save, which starts the score at 500.
    /// </summary>
    static GameManager NewGame()
    {
        PlayerPrefs.DeleteAll();
        return Scene.Load();
    }

    [Fact]
    public void BuyingAnOperationLevelSpendsAndRaisesTheFarmAndShortCashOpensTheStore()
    {
        var gm = NewGame();
        // From 500 this first level costs 100 (500 to 400) and adds 200 an hour to totalhrs. The
        // row then shows 400, the gain of the next level, and a price of 200.
        gm.CarTrunkBlueberryHazeClick();

        Assert.Equal("400", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 400", Scene.Label("gameScoreLabel").text);
        Assert.Equal("1", Scene.Label("OperationsLevel[0]").text);
        Assert.Equal("200", PlayerPrefs.GetString("totalhrs"));
        Assert.Equal("400", Scene.Label("OperationsBenifit[0]").text);
        Assert.Equal("200", Scene.Label("OperationsPrice[0]").text);
        // Capacity is 1000 in the saved string, and the label shows it as 1.00K.
        Assert.Equal("$ 0 / 1.00K", Scene.Label("farmTotalCapacity").text);
        Assert.True(Scene.Find("OperationsTransperntBox[0]").activeSelf);
        Assert.False(Scene.Find("OperationsTransperntBox[1]").activeSelf);

        // 400 is short of the second row's 1000: the store opens and nothing is written.
        gm.CabineCinderella99Click();
        Assert.True(Scene.Find("storePopUp").activeSelf);
        Assert.Equal("400", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("operationsLevel1"));
        Assert.Equal("1000", PlayerPrefs.GetString("operationsPrice1"));
        Assert.Equal("1000", PlayerPrefs.GetString("totalcapacity"));
    }

    [Fact]
    public void CapacityRowsRaiseTheFarmLabelAndAFullGroupRevealsItsRows()
    {
        // A prepared save: the first group's other three rows are at level 3.
        var gm = NewGame();
        // The score is set far above every price, so these buys never fall back to the store.
        PlayerPrefs.SetString("gamescore", "10000000000000000");
        for (int i = 0; i < 3; i++) PlayerPrefs.SetString("operationsLevel" + i, "3");
        PlayerPrefs.SetString("operationsLevel3", "2");
        PlayerPrefs.SetString("operationsPrice3", "400000");

        // This raises row 3 from 2 to 3, which completes the group, and capacity becomes 7000. Row
        // 3's question mark hides, and row 4's stays.
        gm.SecretRoomAlienOGClick();
        Assert.Equal("7000", PlayerPrefs.GetString("totalcapacity"));
        Assert.Equal("$ 0 / 7.00K", Scene.Label("farmTotalCapacity").text);
        Assert.True(Scene.Find("OperationsNormalObject[0]").activeSelf);
        Assert.False(Scene.Find("OperationsQuestionObject[3]").activeSelf);
        Assert.True(Scene.Find("OperationsQuestionObject[4]").activeSelf);

        // The storage unit refreshes the label like every other row.
        gm.IndustrialStoreageunitAK47Click();
        // The storage unit adds 2400000000000 (2400000007000 minus 7000), and the label shows it
        // cut down to 2.40T.
        Assert.Equal("2400000007000", PlayerPrefs.GetString("totalcapacity"));
        Assert.Equal("$ 0 / 2.40T", Scene.Label("farmTotalCapacity").text);
    }

    [Fact]
    public void TheFarmFillsEachMinuteUpToItsCapacityAndShowsTheFullNotice()
    {
        var gm = NewGame();
        gm.CarTrunkBlueberryHazeClick();
        gm.CarTrunkBlueberryHazeClick();
        Assert.Equal("600", PlayerPrefs.GetString("totalhrs"));

        // 600 an hour is 10 a minute, credited on the minute only.
        Scene.Wait(59);
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Scene.Wait(2);
        Assert.Equal("10", PlayerPrefs.GetString("earnedvalue"));
        // The indicator's x scale is earned over capacity times 125, cut down: 10 of 1000 is 1.25,
        // which gives 1.
        Assert.Equal(1f, Scene.Find("farmindicator").transform.localScale.x);
        Assert.False(Scene.Find("farmNotification").activeSelf);

        // Starting just below capacity shows the clamp: 995 plus 10 would be 1005, but the saved
        // value stops at 1000 and the full notice appears.
        PlayerPrefs.SetString("earnedvalue", "995");
        Scene.Wait(60);
        Assert.Equal("1000", PlayerPrefs.GetString("earnedvalue"));
        Assert.Equal(125f, Scene.Find("farmindicator").transform.localScale.x);
        Assert.True(Scene.Find("farmNotification").activeSelf);
    }

    [Fact]
    public void TheFarmPanelOpensCollectsAndLeadsToTheOperations()
    {
        var gm = NewGame();
        PlayerPrefs.SetString("totalhrs", "600");
        PlayerPrefs.SetString("earnedvalue", "300");
        // sysString starts at 0 so that the test can see a collect replace it.
        PlayerPrefs.SetString("sysString", "0");

        gm.FarmClick();
        Assert.True(Scene.Find("farm").activeSelf);
        // 300 of 1000 times 125 is 37.5, cut down to 37.
        Assert.Equal(37f, Scene.Find("farmindicator").transform.localScale.x);
        Assert.Equal("$ 300 / 1.00K", Scene.Label("farmTotalCapacity").text);
        // The watch-an-ad button stays hidden while the farm is below capacity.
        Assert.False(Scene.Find("watchAnAdFarm").activeSelf);
        gm.FarmClose();
        Assert.False(Scene.Find("farm").activeSelf);

        gm.FarmClick();
        // Collect closes the panel and adds the earned 300 to the score (500 to 800). The same 300
        // goes to FBIscore and levelindicate, and earned resets to 0.
        gm.collectFarmClick();
        Assert.False(Scene.Find("farm").activeSelf);
        Assert.Equal("800", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 800", Scene.Label("gameScoreLabel").text);
        Assert.Equal("300", PlayerPrefs.GetString("FBIscore"));
        Assert.Equal("300", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.NotEqual("0", PlayerPrefs.GetString("sysString"));
        Assert.Equal("$ 0 / 1.00K", Scene.Label("farmTotalCapacity").text);

        gm.FarmClick();
        // The increase button swaps the farm panel for the Operations panel.
        gm.increaseFarmClick();
        Assert.False(Scene.Find("farm").activeSelf);
        Assert.True(Scene.Find("Operations").activeSelf);

        Scene.Find("farmUnlockpopup").SetActive(true);
        gm.farmUnlockclose();
        Assert.False(Scene.Find("farmUnlockpopup").activeSelf);
    }

    [Fact]
    public void AFullFarmIsCappedAndAnOpenPanelBlocksTheFarmAndTheOperations()
    {
        var gm = NewGame();
        PlayerPrefs.SetString("totalhrs", "600");
        PlayerPrefs.SetString("earnedvalue", "1200");
        gm.FarmClick();
        // Opening the panel clamps a stored 1200 down to the 1000 capacity, and it shows both the
        // ad button and the full notice.
        Assert.Equal("1000", PlayerPrefs.GetString("earnedvalue"));
        Assert.Equal(125f, Scene.Find("farmindicator").transform.localScale.x);
        Assert.Equal("$ 1.00K / 1.00K", Scene.Label("farmTotalCapacity").text);
        Assert.True(Scene.Find("watchAnAdFarm").activeSelf);
        Assert.True(Scene.Find("farmNotification").activeSelf);
        gm.FarmClose();

        // With the store popup open, the farm and operations clicks both leave their panels
        // closed.
        Scene.Find("storePopUp").SetActive(true);
        gm.FarmClick();
        gm.OperationsClick();
        Assert.False(Scene.Find("farm").activeSelf);
        Assert.False(Scene.Find("Operations").activeSelf);
    }

    [Fact]
    public void ACollectPaysPrestigeUpgradeOnesBonusAndTheNextCollectCountsTheLevelExtras()
    {
        var gm = NewGame();
        PlayerPrefs.SetInt("bongBarValue1", 2);
        PlayerPrefs.SetInt("bongPercentageValue1", 10);
        PlayerPrefs.SetInt("bongBarValue2", 1);
        PlayerPrefs.SetInt("bongPercentageValue2", 5);
        PlayerPrefs.SetString("earnedvalue", "1000");

        // With upgrade one at 10 %, a collect of 1000 pays 1100: the score goes from 500 to 1600
        // and FBIscore becomes 1100. levelindicate counts only the bare 1000, and the label gains
        // "+ 10 %".
        gm.collectFarmClick();
        Assert.Equal("1600", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("1100", PlayerPrefs.GetString("FBIscore"));
        Assert.Equal("1000", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal("$ 0 / 1.00K + 10 % ", Scene.Label("farmTotalCapacity").text);

        // The extras of the last collect: 5 % and 10 % of its 1000.
        PlayerPrefs.SetString("earnedvalue", "200");
        // levelindicate gets 1000 + 200 + 50 + 100 = 1350. The score gets 200 plus its 10 %, so
        // 1600 + 220 = 1820.
        gm.collectFarmClick();
        Assert.Equal("1350", PlayerPrefs.GetString("levelindicate"));
        Assert.Equal("1820", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void ResumingCreditsTheWholeMinutesAway()
    {
        NewGame();
        PlayerPrefs.SetString("totalhrs", "600");

        PlayerLoop.SendMessage("OnApplicationPause", true);
        // The code reads the real clock: the pause is set 150 seconds back.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-150).ToBinary().ToString());
        // 150 seconds away holds two whole minutes, and at 10 a minute earned goes from 0 to 20.
        PlayerLoop.SendMessage("OnApplicationFocus", true);
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));

        // Focus lost and regained 150 seconds of play later, with no pause, adds nothing.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-150).ToBinary().ToString());
        PlayerLoop.SendMessage("OnApplicationFocus", true);
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));
        // Nor does a minute or less away.
        PlayerLoop.SendMessage("OnApplicationPause", true);
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-59).ToBinary().ToString());
        PlayerLoop.SendMessage("OnApplicationFocus", true);
        Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));
    }
}
