using System.Numerics;
using UnityEngine;
using Xunit;

/// <summary>
/// Prestige: the bong panel, its seven upgrades (GameManager.LastOperationsAndPrestige.cs and
/// GameManager.PrestigeUpgrades.cs) and the restart (GameManager.Restart.cs).
/// </summary>
public class PrestigeTests
{
    // A new save with the given bongs, as a player has them after a restart.
    static GameManager NewSave(int bongs)
    {
        PlayerPrefs.DeleteAll();
        var gm = Scene.Load();
        PlayerPrefs.SetInt("totalbongs", bongs);
        return gm;
    }

    // Opens the confirmation with an upgrade's button and confirms it.
    static void Buy(string upgrade)
    {
        PlayerLoop.SendMessage(upgrade);
        GameManager.instance.BongMenuYesClick();
    }

    [Fact]
    public void PanelShowsTheBongsTheLevelAndEachUpgrade()
    {
        var gm = NewSave(40);
        PlayerPrefs.SetInt("prestigelevel", 2);
        PlayerPrefs.SetInt("bongPriceValue1", 15);
        PlayerPrefs.SetInt("bongPercentageValue1", 10);
        PlayerPrefs.SetInt("bongBarValue1", 2);

        gm.PersitageClick();
        Assert.True(Scene.Find("bongPrestiage").activeSelf);
        Assert.Equal("40", Scene.Label("bongTotalValueLabel").text);
        Assert.Equal("YOUR PRESTIGE LEVEL 2", Scene.Label("prestigelevelLabelflower").text);
        Assert.Equal("15", Scene.Label("PrestigePrice[1]").text);
        Assert.Equal("+ 10%", Scene.Label("PrestigeLevelPercent[1]").text);
        Assert.Equal(70, Scene.Find("PrestigeBar[1]").transform.localScale.x);
        Assert.Equal("5", Scene.Label("PrestigePrice[4]").text);
        Assert.Equal("- 0%", Scene.Label("PrestigeLevelPercent[4]").text);
        Assert.Equal(0, Scene.Find("PrestigeBar[4]").transform.localScale.x);

        // Upgrades 4 to 6 are reductions: the panel keeps the sign that the purchase wrote.
        Buy("GoodRelationshipWithTheGangs");
        Assert.Equal("- 5%", Scene.Label("PrestigeLevelPercent[4]").text);
        gm.PersitageClose();
        Assert.False(Scene.Find("bongPrestiage").activeSelf);
        gm.PersitageClick();
        Assert.Equal("- 5%", Scene.Label("PrestigeLevelPercent[4]").text);
        Assert.Equal("35", Scene.Label("bongTotalValueLabel").text);
        gm.PersitageClose();

        // With another panel open the panel does not open.
        Scene.Find("Reputation").SetActive(true);
        gm.PersitageClick();
        Assert.False(Scene.Find("bongPrestiage").activeSelf);
    }

    [Fact]
    public void BuyingAnUpgradePaysForItRaisesItAndClosesTheConfirmation()
    {
        var gm = NewSave(20);

        gm.FriendsInTheGovernment();
        Assert.True(Scene.Find("bongmenupopup").activeSelf);
        Assert.Equal("5", Scene.Label("bongmenupicevalue").text);
        Assert.True(Scene.Find("PrestigeTransperntBox[6]").activeSelf);
        gm.BongMenuYesClick();

        Assert.False(Scene.Find("bongmenupopup").activeSelf);
        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("15", Scene.Label("bongTotalValueLabel").text);
        Assert.Equal("10", Scene.Label("PrestigePrice[6]").text);
        Assert.Equal("- 5%", Scene.Label("PrestigeLevelPercent[6]").text);
        Assert.Equal(35, Scene.Find("PrestigeBar[6]").transform.localScale.x);
        // Upgrade 6 takes 5% off every operation price.
        Assert.Equal("95", PlayerPrefs.GetString("operationsPrice0"));
        Assert.Equal("950", Scene.Label("OperationsPrice[1]").text);

        // No clears the choice: a later Yes buys nothing.
        gm.HighDemand();
        gm.BongMenuNoClick();
        Assert.False(Scene.Find("bongmenupopup").activeSelf);
        gm.BongMenuYesClick();
        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue3"));
    }

    [Fact]
    public void TooFewBongsOrTheTopLevelBuyNothing()
    {
        var gm = NewSave(4);
        gm.WeedLegalization();
        Assert.False(Scene.Find("bongmenupopup").activeSelf);
        Assert.True(Scene.Find("PrestigeTransperntBox[2]").activeSelf);
        Assert.True(Scene.Find("PrestigepriceObjects[2]").activeSelf);
        gm.BongMenuYesClick();
        Assert.Equal(4, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue2"));

        // At level 4 the price is hidden and nothing opens, however many bongs there are.
        PlayerPrefs.SetInt("totalbongs", 100);
        PlayerPrefs.SetInt("bongBarValue2", 4);
        gm.WeedLegalization();
        Assert.False(Scene.Find("bongmenupopup").activeSelf);
        Assert.False(Scene.Find("PrestigepriceObjects[2]").activeSelf);
        gm.BongMenuYesClick();
        Assert.Equal(100, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(4, PlayerPrefs.GetInt("bongBarValue2"));
    }

    [Fact]
    public void TerritoryUpgradesRaiseTheIncomeOnceAndLowerThePrices()
    {
        NewSave(100);
        PlayerPrefs.SetString("territorytotal", "1000");
        PlayerPrefs.SetString("territoriesLevel1", "2");
        Scene.Load();

        // Upgrade 3 adds its percentage to the income, worked out from the income each time.
        Assert.Equal("$ 1,000", Scene.Label("territorytotalLabel").text);
        Buy("HighDemand");
        Assert.Equal("$ 1,050", Scene.Label("territorytotalLabel").text);
        Buy("HighDemand");
        Assert.Equal("$ 1,100", Scene.Label("territorytotalLabel").text);
        Assert.Equal("1000", PlayerPrefs.GetString("territorytotal"));

        // Upgrade 4 takes its percentage off each base price, which doubles per territory level.
        Buy("GoodRelationshipWithTheGangs");
        Assert.Equal("950", Scene.Label("territoriesPrice[0]").text);
        Assert.Equal("38000", PlayerPrefs.GetString("territoriesPrice1"));
        Buy("GoodRelationshipWithTheGangs");
        Assert.Equal("900", PlayerPrefs.GetString("territoriesPrice0"));
    }

    [Fact]
    public void ReputationUpgradeRebuildsEachPriceFromItsBaseOnItsRanksLadder()
    {
        NewSave(100);
        // Student bought once (x2), Junkie twice (x5), LocalHippy finished, Intern not started.
        PlayerPrefs.SetInt("StudentClick", 1);
        PlayerPrefs.SetString("reputationPrice0", "800");
        PlayerPrefs.SetInt("JunkieClick", 2);
        PlayerPrefs.SetString("reputationPrice1", "20000");
        PlayerPrefs.SetInt("LocalHippyClick", 3);
        PlayerPrefs.SetString("reputationPrice2", "-");

        Buy("PowerOfBosssGirl");
        Assert.Equal("760", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("19000", PlayerPrefs.GetString("reputationPrice1"));
        Assert.Equal("-", Scene.Label("reputationPrice[2]").text);
        Assert.Equal("380K", Scene.Label("reputationPrice[3]").text);

        // A second level takes 10% off the base, not 5% off the lowered price.
        Buy("PowerOfBosssGirl");
        Assert.Equal("720", Scene.Label("reputationPrice[0]").text);
        Assert.Equal("18000", PlayerPrefs.GetString("reputationPrice1"));
        Assert.Equal("360000", PlayerPrefs.GetString("reputationPrice3"));
    }

    [Fact]
    public void FarmUpgradesAddTheirPercentToEachMinuteAndToTheCollect()
    {
        var gm = NewSave(10);
        PlayerPrefs.SetString("totalcapacity", "100000");
        PlayerPrefs.SetString("totalhrs", "600");
        PlayerPrefs.SetString("earnedvalue", "1000");

        // Upgrade 2: each minute adds 5% of what the farm holds to the 600/60 a minute.
        Buy("WeedLegalization");
        Scene.Wait(61);
        Assert.Equal("1060", PlayerPrefs.GetString("earnedvalue"));

        // Upgrade 1: collecting pays 5% on top of what the farm holds.
        Buy("BudFarmersClub");
        gm.collectFarmClick();
        Assert.Equal("1613", PlayerPrefs.GetString("gamescore"));

        // With upgrade 2's bar back at zero, the minute adds no bonus.
        PlayerPrefs.SetInt("bongBarValue2", 0);
        PlayerPrefs.SetString("earnedvalue", "1000");
        Scene.Wait(60);
        Assert.Equal("1010", PlayerPrefs.GetString("earnedvalue"));
    }

    [Fact]
    public void ConfirmedRestartStageResetsTheRunAndPaysItsBongsAndReward()
    {
        NewSave(3);
        PlayerPrefs.SetString("gamescore", "99999");
        PlayerPrefs.SetString("operationsLevel0", "4");
        PlayerPrefs.SetString("territorytotal", "1000");
        var gm = Scene.Load();

        // Stage 3 has no block in ResetYesClick: its confirmation changes nothing.
        gm.restart3Click();
        Assert.True(Scene.Find("restartGameYesNoPopUp").activeSelf);
        gm.ResetYesClick();
        Assert.False(Scene.Find("restartGameYesNoPopUp").activeSelf);
        Assert.Equal("99999", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("restartYes3Click"));
        PlayerPrefs.SetInt("restartYes3Click", 0);

        gm.restart35Click();
        gm.ResetYesClick();
        Assert.Equal("0", PlayerPrefs.GetString("operationsLevel0"));
        Assert.Equal("$ 0", Scene.Label("territorytotalLabel").text);
        Assert.Equal(13, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("10", Scene.Label("BongsEarnedLabel").text);
        Assert.Equal("1.00B", Scene.Label("BongsCoinsEarnedLabel").text);
        Assert.Equal((BigInteger.Pow(10, 9) + 500).ToString(), PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 1.00B", Scene.Label("gameScoreLabel").text);
        Assert.Equal(1, PlayerPrefs.GetInt("restart35Click"));
        Assert.Equal(2, PlayerPrefs.GetInt("restartYes35Click"));
    }

    [Fact]
    public void NoClearsEveryPendingStageAndTheCloseButtonsHideTheirPopups()
    {
        var gm = NewSave(0);
        gm.restart2Click();
        gm.restart35Click();
        gm.ResetNoClick();
        Assert.False(Scene.Find("restartGameYesNoPopUp").activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("restartYes2Click"));
        Assert.Equal(0, PlayerPrefs.GetInt("restartYes35Click"));
        gm.ResetYesClick();
        Assert.Equal(0, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("500", PlayerPrefs.GetString("gamescore"));

        foreach (var name in new[] { "presstigePopUP", "prestigeCompletePopup", "resetgamepopUp", "resetgameCheatdeathpopUp" })
            Scene.Find(name).SetActive(true);
        // Closing the completion popup closes the restart popup under it as well.
        gm.prestigeCompletePopupClose();
        Assert.False(Scene.Find("prestigeCompletePopup").activeSelf);
        Assert.False(Scene.Find("presstigePopUP").activeSelf);
        Scene.Find("presstigePopUP").SetActive(true);
        gm.presstigePopUPClose();
        Assert.False(Scene.Find("presstigePopUP").activeSelf);
        gm.resetgamepopUpClose();
        Assert.False(Scene.Find("resetgamepopUp").activeSelf);
        gm.resetgamepopCheatUpClose();
        Assert.False(Scene.Find("resetgameCheatdeathpopUp").activeSelf);
    }
}
