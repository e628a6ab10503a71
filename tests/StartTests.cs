/*
 * Drives GameManager through Scene, with PlayerPrefs as the save. The first test clears the save,
 * loads it, checks the defaults that start writes, and then reloads after writing keys to check
 * that the labels read them back. The second test seeds a played run, confirms a restart through
 * its popup, and checks which keys are reset, kept or paid.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

/// <summary>GameManager's start, the first save and the restart that writes it anew.</summary>
public class StartTests
{
    [Fact]
    public void FirstRunWritesAPlayableSaveAndASecondStartKeepsIt()
    {
        PlayerPrefs.DeleteAll();
        var gm = Scene.Load();
        // The load sets GameManager.instance to the manager it returns.
        Assert.Same(gm, GameManager.instance);
        Assert.Equal("$ 500", Scene.Label("gameScoreLabel").text);
        Assert.Equal("X 0", Scene.Label("wildcardLabel").text);
        Assert.Equal(1, PlayerPrefs.GetInt("viewforthenewuser"));
        Assert.Equal(1, PlayerPrefs.GetInt("timeronlyonce"));
        Assert.Equal("1", Scene.Label("reputationLevel[0]").text);
        Assert.False(Scene.Find("reputationLock[0]").activeSelf);
        Assert.True(Scene.Find("reputationLock[1]").activeSelf);
        Assert.Equal("100", Scene.Label("OperationsPrice[0]").text);
        Assert.Equal("200", Scene.Label("OperationsBenifit[0]").text);
        // New rows wait behind their question marks.
        Assert.True(Scene.Find("OperationsQuestionObject[0]").activeSelf);
        Assert.True(Scene.Find("territoriesCommentGray[0]").activeSelf);
        // The first minute of frames runs the farm and the stock timer on the new save.
        Scene.Wait(61);
        Assert.False(Scene.Find("farm").activeSelf);

        PlayerPrefs.SetString("gamescore", "1234567");
        PlayerPrefs.SetString("operationsLevel0", "3");
        // A second load keeps saved keys rather than writing defaults; the label shortens 1234567
        // to 1.23M while the stored string stays exact.
        Scene.Load();
        Assert.Equal("$ 1.23M", Scene.Label("gameScoreLabel").text);
        Assert.Equal("3", Scene.Label("OperationsLevel[0]").text);
        Assert.Equal("1234567", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void ConfirmedRestartResetsTheRunAndPaysTheStage()
    {
        PlayerPrefs.DeleteAll();
        var gm = Scene.Load();
        PlayerPrefs.SetString("gamescore", "99999");
        PlayerPrefs.SetString("operationsLevel0", "4");
        PlayerPrefs.SetInt("StudentClick", 2);
        PlayerPrefs.SetInt("totalbongs", 7);
        PlayerPrefs.SetInt("bongBarValue0", 2);
        // This 10 % operation discount turns the default price of 100 into the 90 expected after
        // the restart.
        PlayerPrefs.SetInt("bongPercentageValue6", 10);

        // The confirmation popup has to be showing before ResetYesClick confirms and closes it.
        gm.restart1Click();
        Assert.True(Scene.Find("restartGameYesNoPopUp").activeSelf);
        gm.ResetYesClick();

        Assert.False(Scene.Find("restartGameYesNoPopUp").activeSelf);
        // The expected score is 10^36 plus 500, built with BigInteger because it is too large for
        // long.
        Assert.Equal((BigInteger.Pow(10, 36) + 500).ToString(), PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("operationsLevel0"));
        Assert.Equal("0", Scene.Label("OperationsLevel[0]").text);
        Assert.Equal(0, PlayerPrefs.GetInt("StudentClick"));
        // The 7 saved bongs plus the 60 the restart earns give 67.
        Assert.Equal(67, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(2, PlayerPrefs.GetInt("bongBarValue0"));
        // The operation discount stays bought, so the new run's prices carry it.
        Assert.Equal("90", PlayerPrefs.GetString("operationsPrice0"));
        Assert.Equal("60", Scene.Label("BongsEarnedLabel").text);
        Assert.Equal(2, PlayerPrefs.GetInt("restartYes1Click"));
        // The restart flags stay, so a second Yes pays nothing.
        gm.ResetYesClick();
        Assert.Equal(67, PlayerPrefs.GetInt("totalbongs"));
    }
}
