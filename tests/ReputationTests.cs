using UnityEngine;
using Xunit;

/// <summary>The reputation ranks (GameManager.Reputation*.cs) and the tap value they set (updateExtra, commonlabelterrotriesvalues).</summary>
public class ReputationTests
{
    // A new save, with the cash the purchases need where a test gives it.
    static GameManager NewGame(string cash)
    {
        PlayerPrefs.DeleteAll();
        var gm = Scene.Load();
        if (cash != null) PlayerPrefs.SetString("gamescore", cash);
        return gm;
    }

    static string Text(string name) => Scene.Label(name).text;

    [Fact]
    public void BuyingTheFirstThreeRanksRaisesTheTapValueAndOpensTheNextRanks()
    {
        var gm = NewGame("1000000");
        // Rank, level, price and benefit labels after each purchase, then the tap value.
        var steps = new (System.Action buy, int rank, string level, string price, string benefit, string tap)[]
        {
            (gm.StudentClick, 0, "2", "800", "5", "$ 2"),
            (gm.StudentClick, 0, "3", "-", "Completed", "$ 5"),
            (gm.JunkieClick, 1, "1", "8.00K", "20", "$ 10"),
            (gm.JunkieClick, 1, "2", "20.00K", "50", "$ 20"),
            (gm.JunkieClick, 1, "3", "-", "Completed", "$ 50"),
            (gm.LocalHippyClick, 2, "1", "80.00K", "200", "$ 100"),
            (gm.LocalHippyClick, 2, "2", "200K", "500", "$ 200"),
            (gm.LocalHippyClick, 2, "3", "-", "Completed", "$ 500"),
        };
        foreach (var step in steps)
        {
            int next = step.rank + 1;
            Assert.True(Scene.Find("reputationLock[" + next + "]").activeSelf);
            // The third rank's rows stay behind their question marks until it is finished.
            Assert.True(Scene.Find("ReputationQuestionObject[0]").activeSelf);
            step.buy();
            Assert.Equal(step.level, Text("reputationLevel[" + step.rank + "]"));
            Assert.Equal(step.price, Text("reputationPrice[" + step.rank + "]"));
            Assert.Equal(step.benefit, Text("reputationBenifit[" + step.rank + "]"));
            Assert.Equal(step.tap, Text("perclickvalueLabel"));
            // The last level opens the next rank: its cover goes, its level, price and first benefit show.
            Assert.Equal(step.level != "3", Scene.Find("reputationLock[" + next + "]").activeSelf);
        }
        Assert.Equal("646800", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ 646,800", Text("gameScoreLabel"));
        Assert.Equal("500", PlayerPrefs.GetString("tatalreput"));
        Assert.Equal("0", Text("reputationLevel[3]"));
        Assert.Equal("400K", Text("reputationPrice[3]"));
        Assert.Equal("1K", Text("reputationBenifit[3]"));
        Assert.True(Scene.Find("reputationBenifit[3]").activeSelf);
        // Finishing the third rank reveals the first group of rows and only that one.
        for (int i = 0; i < 3; i++)
        {
            Assert.False(Scene.Find("ReputationQuestionObject[" + i + "]").activeSelf);
            Assert.True(Scene.Find("ReputationNormalObject[" + i + "]").activeSelf);
        }
        Assert.True(Scene.Find("ReputationQuestionObject[3]").activeSelf);
        Assert.False(Scene.Find("ReputationNormalObject[3]").activeSelf);
    }

    [Fact]
    public void ShortOfCashARankOpensTheStoreAndWritesNothing()
    {
        var gm = NewGame(null);
        gm.StudentClick();
        Assert.Equal("100", PlayerPrefs.GetString("gamescore"));
        Assert.False(Scene.Find("storePopUp").activeSelf);

        gm.StudentClick();
        Assert.True(Scene.Find("storePopUp").activeSelf);
        Assert.Equal("100", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("2", PlayerPrefs.GetString("reputationLevel0"));
        Assert.Equal("800", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("2", PlayerPrefs.GetString("tatalreput"));
        Assert.Equal(1, PlayerPrefs.GetInt("StudentClick"));
        Assert.Equal(0, PlayerPrefs.GetInt("reputationlock1"));
        Assert.Equal("2", Text("reputationLevel[0]"));
        Assert.Equal("$ 2", Text("perclickvalueLabel"));
    }

    [Fact]
    public void ALockedOrFinishedRankDoesNothing()
    {
        var gm = NewGame("1000000");
        // Junkie is locked until Student is finished: no purchase and no store either.
        gm.JunkieClick();
        Assert.Equal("1000000", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("JunkieClick"));
        Assert.Equal("0", Text("reputationLevel[1]"));
        Assert.False(Scene.Find("storePopUp").activeSelf);

        gm.StudentClick();
        gm.StudentClick();
        Assert.Equal("998800", PlayerPrefs.GetString("gamescore"));
        // Finished: a further tap changes nothing and does not parse the "-" price.
        gm.StudentClick();
        Assert.Equal("998800", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("3", Text("reputationLevel[0]"));
        Assert.Equal("-", PlayerPrefs.GetString("reputationPrice0"));
        Assert.Equal("5", PlayerPrefs.GetString("tatalreput"));
        Assert.False(Scene.Find("storePopUp").activeSelf);
    }

    [Fact]
    public void ThePrestigePercentageIsAppliedOnceToTheSavedRung()
    {
        var gm = NewGame("1000000");
        PlayerPrefs.SetInt("totalbongs", 100);
        gm.StudentClick();
        gm.StudentClick();
        gm.JunkieClick();
        gm.JunkieClick();
        Assert.Equal("$ 20", Text("perclickvalueLabel"));

        // Prestige upgrade 0 bought twice: 5 %, then 10 % of the rung 20, not 5 % on top of 21.
        gm.FriendsWithTheBoss();
        gm.BongMenuYesClick();
        Assert.Equal("$ 21", Text("perclickvalueLabel"));
        gm.FriendsWithTheBoss();
        gm.BongMenuYesClick();
        Assert.Equal(10, PlayerPrefs.GetInt("bongPercentageValue0"));
        Assert.Equal("$ 22", Text("perclickvalueLabel"));
        gm.updateExtra();
        gm.commonlabelterrotriesvalues();
        Assert.Equal("$ 22", Text("perclickvalueLabel"));
        Assert.Equal("20", PlayerPrefs.GetString("tatalreput"));

        // The next rung takes the same percentage once.
        gm.JunkieClick();
        Assert.Equal("$ 55", Text("perclickvalueLabel"));
        Assert.Equal("50", PlayerPrefs.GetString("tatalreput"));
        Assert.Equal("100 + 10 % ", Text("reputationBenifit[2]"));
    }
}
