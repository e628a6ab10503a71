/*
 * Tests the store panel, spin wheel, territory stock timer, Weed animations and FBI popup by
 * loading a fresh scene and setting saved values in PlayerPrefs. Each test then sends messages
 * through PlayerLoop or calls GameManager handlers directly, and advances time with Scene.Wait.
 * Results are read back as object visibility, label text, transform values and saved values. Every
 * test clears PlayerPrefs before loading, so saved state never carries from one test into the
 * next.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The store panel's settings and leaderboard tabs, the spin wheel, the territory stock timer, the
/// decorative Weed*Animation behaviours and the FBI wait popup.
/// </summary>
public class ScreensTests
{
    /// <summary>
    /// Prefs are cleared before loading so start-up reads only defaults; tests set their own prefs
    /// after this, so those values only matter to code that reads them on later clicks or frames.
    /// </summary>
    static GameManager NewGame()
    {
        PlayerPrefs.DeleteAll();
        return Scene.Load();
    }

    /// <summary>
    /// activeSelf is the object's own flag, so a child reported shown can still be hidden by an
    /// inactive parent.
    /// </summary>
    static bool Shown(string name) => Scene.Find(name).activeSelf;

    /// <summary>
    /// Rivals fill rows 0 to 59 and the player's row is index 60, which is why the rank labels
    /// below run up to # 61.
    /// </summary>
    static UICenterOnChild Centering() => Scene.Find("LeaderBoardObjects[60]").GetComponent<UICenterOnChild>();

    [Fact]
    public void RankingClickOpensTheStoreOnTheSettingsTabOnlyWhenNothingIsOpen()
    {
        NewGame();
        PlayerPrefs.SetInt("sound", 1);
        // An open farm panel blocks the click, so the store must stay hidden.
        Scene.Find("farm").SetActive(true);
        PlayerLoop.SendMessage("RankingClick");
        Assert.False(Shown("store"));

        Scene.Find("farm").SetActive(false);
        PlayerLoop.SendMessage("RankingClick");
        Assert.True(Shown("store"));
        // The settings tab opens raised with its scroll view; the store and leaderboard tabs stay
        // lowered with their scroll views hidden.
        Assert.True(Shown("settingScroll") && Shown("settingTabUp") && !Shown("settingTabDown"));
        Assert.True(!Shown("storeScroll") && !Shown("storeTabUp") && Shown("storeTabDown"));
        Assert.True(!Shown("leaderboardScroll") && !Shown("leaderboardTabUp") && Shown("leaderboardTabDown"));
        // Saved sound 1 is on; music never saved reads 0, off.
        Assert.True(Shown("Soundon") && !Shown("Soundoff"));
        Assert.True(!Shown("Musicon") && Shown("Musicoff"));
    }

    [Fact]
    public void SoundAndMusicIconsFollowTheSavedSettingsOnEachTab()
    {
        var gm = NewGame();
        PlayerPrefs.SetInt("sound", 0);
        PlayerPrefs.SetInt("music", 1);
        // Opening the leaderboard tab also refreshes the sound and music icons from the saved
        // values.
        gm.leaderboardTabClick();
        Assert.True(!Shown("Soundon") && Shown("Soundoff") && Shown("Musicon") && !Shown("Musicoff"));

        gm.RankingTabClick();
        Assert.True(Shown("settingScroll") && Shown("settingTabUp") && !Shown("leaderboardScroll") && Shown("leaderboardTabDown"));

        // A value other than 0 and 1 leaves both icons as they were.
        PlayerPrefs.SetInt("sound", 2);
        PlayerPrefs.SetInt("music", 0);
        // Sound 2 matches neither case, so its icon keeps the off state from the previous click,
        // while music 0 switches to off.
        gm.RankingTabClick();
        Assert.True(!Shown("Soundon") && Shown("Soundoff") && !Shown("Musicon") && Shown("Musicoff"));
    }

    [Fact]
    public void LeaderboardTabPlacesThePlayerAmongTheRivalsByScore()
    {
        var gm = NewGame();
        PlayerPrefs.SetString("gamescore", "1500000");
        gm.leaderboardTabClick();
        Assert.True(Shown("leaderboardScroll") && Shown("leaderboardTabUp") && !Shown("settingScroll"));
        // Scores are shortened with two decimals: 1500000 shows as 1.50M.
        Assert.Equal("1.50M", Scene.Label("leaderBoardPlayerScore").text);
        Assert.Equal("# 58", Scene.Label("leaderBoardRankLabels[60]").text);
        // Rows sit 140 units apart going down, so rank n is at y = -140 × (n - 1); rank 58 gives
        // -7980.
        Assert.Equal(-140 * 57, Scene.Find("LeaderBoardObjects[60]").transform.localPosition.y);
        Assert.Equal("# 57", Scene.Label("leaderBoardRankLabels[56]").text);
        // Rivals the player passes drop one rank and one row, while rival 56, still ahead, keeps #
        // 57.
        Assert.Equal("# 59", Scene.Label("leaderBoardRankLabels[57]").text);
        Assert.Equal(-140 * 58, Scene.Find("LeaderBoardObjects[57]").transform.localPosition.y);

        // A score equal to a threshold passes that rival.
        PlayerPrefs.SetString("gamescore", "250000");
        gm.leaderboardTabClick();
        // 250000 is rival 59's threshold, so the player takes # 60 and pushes that rival to # 61.
        Assert.Equal("# 60", Scene.Label("leaderBoardRankLabels[60]").text);
        Assert.Equal("# 61", Scene.Label("leaderBoardRankLabels[59]").text);

        // Below every rival the player is last; above the top one, first.
        PlayerPrefs.SetString("gamescore", "249999");
        gm.leaderboardTabClick();
        Assert.Equal("# 61", Scene.Label("leaderBoardRankLabels[60]").text);
        // Last of 61 rows puts the player at -140 × 60 = -8400.
        Assert.Equal(-140 * 60, Scene.Find("LeaderBoardObjects[60]").transform.localPosition.y);
        Assert.Equal("# 60", Scene.Label("leaderBoardRankLabels[59]").text);

        // A 48-digit score, well past the range of a 64-bit integer, must still rank first.
        PlayerPrefs.SetString("gamescore", "8201" + new string('0', 44));
        gm.leaderboardTabClick();
        Assert.Equal("# 1", Scene.Label("leaderBoardRankLabels[60]").text);
        // First place is the top row at y = 0, and every rival moves down one rank.
        Assert.Equal(0, Scene.Find("LeaderBoardObjects[60]").transform.localPosition.y);
        Assert.Equal("# 2", Scene.Label("leaderBoardRankLabels[0]").text);
        Assert.Equal("# 61", Scene.Label("leaderBoardRankLabels[59]").text);
    }

    [Fact]
    public void LeaderboardTabCentresOnThePlayersRowThenLetsTheListScroll()
    {
        var gm = NewGame();
        // Centring is off until the leaderboard tab opens.
        Assert.False(Centering().enabled);
        gm.leaderboardTabClick();
        Assert.True(Centering().enabled);
        // Half a second later it is off, and the list scrolls freely.
        Scene.Wait(0.4f);
        Assert.True(Centering().enabled);
        Scene.Wait(0.2f);
        // Still on at 0.4 s and off by 0.6 s, so centring switches off between those times after
        // opening.
        Assert.False(Centering().enabled);

        // The next opening centres again.
        gm.leaderboardTabClick();
        Assert.True(Centering().enabled);
    }

    [Fact]
    public void OpeningTheSpinWheelComputesItsPrizesFromTheScore()
    {
        NewGame();
        PlayerPrefs.SetString("gamescore", "1000");
        // Activating the wheel is enough to fill the prizes; no button is pressed.
        Scene.Find("SpinWheelSubBonus").SetActive(true);
        // Shares of the score: 100, 2, 5, 15, 25, 35, 45, 55 and 70 percent, shortened and one
        // character a line.
        string[] expected = { "1000", "20", "50", "150", "250", "350", "450", "550", "700" };
        // Each prize is saved as a string under "spinwheel" plus its slot index 0 to 8.
        for (int i = 0; i < expected.Length; i++)
            Assert.Equal(expected[i], PlayerPrefs.GetString("spinwheel" + i));
        // 1000 shortens to 1.00K and is then split one character per line.
        Assert.Equal("1\n.\n0\n0\nK", Scene.Label("spinLabels[0]").text);
        // 700 is below a thousand, so it keeps its digits and is only split into lines.
        Assert.Equal("7\n0\n0", Scene.Label("spinLabels[8]").text);
    }

    [Fact]
    public void SpinButtonTurnsTheWheelOnlyWhenIdleAndAddsTheLandedPrize()
    {
        var gm = NewGame();
        PlayerPrefs.SetString("gamescore", "500");
        var wheel = Scene.Find("SpinWheelSubBonus");
        wheel.SetActive(true);
        // A short wait lets the wheel's activation finish before any press.
        Scene.Wait(0.1f);

        // The bonus popup showing blocks a spin.
        gm.spinObjectBonusPopup.SetActive(true);
        PlayerLoop.SendMessage("spinButton");
        // Deactive showing marks a spin in progress, so its absence means the press started
        // nothing.
        Assert.False(Shown("Deactive"));
        gm.spinObjectBonusPopup.SetActive(false);

        PlayerLoop.SendMessage("spinButton");
        Assert.True(Shown("Deactive") && !Shown("active"));
        Scene.Wait(0.5f);
        // A second press while the wheel turns starts nothing.
        PlayerLoop.SendMessage("spinButton");
        // Nearly ten seconds in total, enough for the wheel to stop and pay out.
        Scene.Wait(9);

        // The wheel stands on its slot: 40 degrees a slot, turned clockwise.
        float turned = -wheel.transform.eulerAngles.z;
        int slot = (int)Math.Round(turned % 360 / 40);
        // The final angle must be a whole number of 40-degree slots, checked to three decimal
        // places.
        Assert.Equal(0, turned % 40, 3);
        string prize = PlayerPrefs.GetString("spinwheel" + slot);
        // The landed prize is added to the saved score; with score 500 the slot 4 prize of 125
        // gives 625.
        Assert.Equal((500 + int.Parse(prize)).ToString(), PlayerPrefs.GetString("gamescore"));
        Assert.Equal("$ " + PlayerPrefs.GetString("gamescore"), Scene.Label("gameScoreLabel").text);
        Assert.Equal("you earned $ " + prize, Scene.Label("totalEarnedValue").text);
        // After paying out, the wheel reopens the bonus popup and turns the button back to active.
        Assert.True(gm.spinObjectBonusPopup.activeSelf && Shown("active") && !Shown("Deactive"));
    }

    [Fact]
    public void OwnedTerritoryGainsStockAtItsPeriodUpToItsCap()
    {
        NewGame();
        // Territory 28 gains one unit every 20 seconds, up to 20.
        PlayerPrefs.SetString("territoriesLevel28", "1");
        // 18 seconds is short of one 20-second period, so there is no stock and no notice yet.
        Scene.Wait(18);
        Assert.Equal(0, PlayerPrefs.GetInt("MogadishuSomaliaCount"));
        Assert.False(Shown("TerritoryNotifyObjects[28]"));
        // At 23 seconds one period has passed, giving one unit and showing territory 28's notice.
        Scene.Wait(5);
        Assert.Equal(1, PlayerPrefs.GetInt("MogadishuSomaliaCount"));
        Assert.True(Shown("TerritoryNotifyObjects[28]"));

        PlayerPrefs.SetInt("MogadishuSomaliaCount", 19);
        // 50 seconds covers two more periods, but stock stops at the cap of 20.
        Scene.Wait(50);
        Assert.Equal(20, PlayerPrefs.GetInt("MogadishuSomaliaCount"));
        // A territory not owned gains nothing.
        Assert.Equal(0, PlayerPrefs.GetInt("TunisTunisiaCount"));
    }

    [Fact]
    public void PauseAndResumeCreditWholePeriodsAway()
    {
        NewGame();
        PlayerPrefs.SetString("territoriesLevel28", "1");
        PlayerPrefs.SetString("territoriesLevel27", "1");
        PlayerPrefs.SetString("territoriesLevel14", "1");
        PlayerPrefs.SetInt("TunisTunisiaCount", 19);

        // Pausing stores the pause time; the test then overwrites that saved value with a time 65
        // seconds back.
        PlayerLoop.SendMessage("OnApplicationPause", true);
        // 65 seconds away: three 20-second periods, one 50-second period, no 450-second one.
        PlayerPrefs.SetString("sysStringcomment", DateTime.Now.AddSeconds(-65).ToBinary().ToString());
        // Regaining focus after a pause credits whole periods only: 65 / 20 = 3 for territory 28,
        // 65 / 50 = 1 for territory 27, 65 / 450 = 0 for territory 14.
        PlayerLoop.SendMessage("OnApplicationFocus", true);

        Assert.Equal(3, PlayerPrefs.GetInt("MogadishuSomaliaCount"));
        Assert.True(Shown("TerritoryNotifyObjects[28]"));
        // 19 + 1 reaches the cap of 20 exactly.
        Assert.Equal(20, PlayerPrefs.GetInt("TunisTunisiaCount"));
        Assert.Equal(0, PlayerPrefs.GetInt("ChristianiaDenmarkCount"));
        Assert.False(Shown("TerritoryNotifyObjects[14]"));

        // Focus lost and regained with no pause credits the same time away no second time.
        PlayerLoop.SendMessage("OnApplicationFocus", true);
        Assert.Equal(3, PlayerPrefs.GetInt("MogadishuSomaliaCount"));
    }

    [Fact]
    public void WeedAnimationsMoveTurnAndFlickerEachFrame()
    {
        PlayerPrefs.DeleteAll();
        // Weed type 3 unlocked: its frames come from folder w2.
        PlayerPrefs.SetInt("weedpart3", 1);
        // The scene loads only after the unlock is saved, so the animations pick up weed type 3 at
        // start.
        Scene.Load();
        // After one second, each animation has moved or turned by its fixed amount along its own
        // axis.
        Scene.Wait(1);
        Assert.Equal(0.5f, Scene.Find("WeedFallAnimation").transform.localPosition.x, 3);
        Assert.Equal(0.5f, Scene.Find("WeedsmallAnimation3").transform.localPosition.x, 3);
        Assert.Equal(0.3f, Scene.Find("WeedboxAnimation").transform.localPosition.x, 3);
        Assert.Equal(-1f, Scene.Find("WeedMoneyFallAnimation").transform.localPosition.y, 3);
        Assert.Equal(2f, Scene.Find("WeedPacketAnimation").transform.localPosition.y, 3);
        Assert.Equal(-10f, Scene.Find("WeedMoneyRotateAnimation").transform.eulerAngles.z, 3);
        // The flicker swaps the sprite among frames 01 to 08 of the unlocked folder.
        Assert.Matches(@"^Particles/w2/0[1-8]$", Scene.Find("WeedFallAnimation").GetComponent<UI2DSprite>().sprite2D.name);
        Assert.Matches(@"^Particles/w2/0[1-8]$", Scene.Find("WeedsmallAnimation3").GetComponent<UI2DSprite>().sprite2D.name);
    }

    [Fact]
    public void WeedAnimationsRemoveThemselvesPastTheirBounds()
    {
        NewGame();
        // Each object starts just past its own bound: x 15 for the falling and small weeds, x 500
        // for the box, y -720 for the falling money.
        Scene.Find("WeedFallAnimation").transform.localPosition = new Vector3(15.01f, 0, 0);
        Scene.Find("WeedsmallAnimation3").transform.localPosition = new Vector3(15.01f, 0, 0);
        Scene.Find("WeedboxAnimation").transform.localPosition = new Vector3(500.01f, 0, 0);
        Scene.Find("WeedMoneyFallAnimation").transform.localPosition = new Vector3(0, -720.01f, 0);
        // The packet rises, starting just under its upper bound, so it survives the first wait and
        // is removed after the second.
        Scene.Find("WeedPacketAnimation").transform.localPosition = new Vector3(0, 649.9f, 0);
        Scene.Wait(0.1f);
        foreach (var name in new[] { "WeedFallAnimation", "WeedsmallAnimation3", "WeedboxAnimation", "WeedMoneyFallAnimation" })
            Assert.Null(Scene.Find(name));
        // At its bound it still moves; past it, it goes.
        Assert.NotNull(Scene.Find("WeedPacketAnimation"));
        Scene.Wait(0.1f);
        Assert.Null(Scene.Find("WeedPacketAnimation"));
    }

    [Fact]
    public void FBIwaitPopUpClickHidesThePopup()
    {
        NewGame();
        Scene.Find("FBIwaitPopUp").SetActive(true);
        // Sending the click message alone is enough to hide the popup.
        PlayerLoop.SendMessage("FBIwaitPopUpClick");
        Assert.False(Shown("FBIwaitPopUp"));
    }
}
