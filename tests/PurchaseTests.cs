/*
 * Checks every in-app purchase handler and the restore. Each test marks products as bought, loads
 * a new or prepared save, and reads back PlayerPrefs, labels, the shown popups and the Analytics
 * event list. A purchase logs its event name, then the same name with .success or .unsuccess, and
 * shows the wait popup only while the call runs. A paid purchase sets purchasednoads and opens a
 * result popup with one label picked out. An unpaid one leaves the save as it was. Mark and Unmark
 * sit around each test body in try/finally, so a mark is taken back even when an assert fails.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using Xunit;

/// <summary>
/// The in-app purchases and the restore (GameManager.DoublingPurchases.cs,
/// AmazingDealAndStarterPack.cs, BestDeal.cs and RestoreAndFbiCards.cs) behind the billing
/// stand-in: it answers unpaid unless a test marks the product as bought, and each test takes its
/// marks back.
/// </summary>
public class PurchaseTests
{
    /// <summary>Counts how often the object it sits on is shown and hidden.</summary>
    public class ShowWatch : MonoBehaviour
    {
        /// <summary>
        /// A test reads shown before a call and compares both counts after it. Equal counts mean
        /// the object ended hidden.
        /// </summary>
        public int shown, hidden;
        void OnEnable() => shown++;
        void OnDisable() => hidden++;
    }

    /// <summary>
    /// There are 24 character names, and each has an AniSpite array whose frames 0 to 2 the tests
    /// check.
    /// </summary>
    static readonly string[] characters =
    {
        "Male", "Female", "StudMan", "W", "InsectMan", "Queen", "CircleBob", "LouisVuittom", "SmartEye", "WhaleMa",
        "PineappleMan", "OliveOil", "HimMale", "PrettyWoop", "FriedLimestone", "StellaLimestone", "GreenMan", "HerWoman",
        "CelixTheCat", "XWoman", "ChewyClown", "BaneJackson", "Marino", "PenelopBustop",
    };

    // A first run writes the new save; the events of earlier tests are dropped.
    static GameManager NewGame()
    {
        PlayerPrefs.DeleteAll();
        Analytics.events.Clear();
        return Scene.Load();
    }

    // The new save with a few keys of its own, loaded again as the next start would.
    static GameManager PreparedGame(params (string key, string value)[] keys)
    {
        NewGame();
        foreach (var (key, value) in keys) PlayerPrefs.SetString(key, value);
        // This drops the events of the first load, so only those of the call under test remain.
        Analytics.events.Clear();
        return Scene.Load();
    }

    static bool Shown(string name) => Scene.Find(name).activeSelf;

    // Only entry `index` of the array `name` is shown.
    static void OnlyShown(string name, int length, int index)
    {
        // Passing -1 as index asserts that every entry is hidden.
        for (int i = 0; i < length; i++) Assert.Equal(i == index, Shown(name + "[" + i + "]"));
    }

    [Fact]
    public void EachPurchaseFromANewSaveAnswersUnpaid()
    {
        var purchases = new (string handler, string eventName)[]
        {
            ("doubleMoneyPerSecondClick", "doublemoneysec.earth"),
            ("doublefarmproductionsocialtycoonClick", "doublefarmproduction.earth"),
            ("amazingdoubledealsocialtycoonClick", "amazingdoubledealsocialtycoon.earth"),
            ("starterPackNoAutoClickerClick", "starterpacknacsocialtycoon.earth"),
            ("bestDealNoAutoClickerClick", "bestdealnacsocialtycoon.earth"),
            ("fbicard5pcsclick", "5pcs.earth"),
            ("fbicard20pcsclick", "20pcs.earth"),
        };
        NewGame();
        // The watch on the wait popup shows that it was shown once and hidden again within each
        // call.
        var watch = Scene.Find("storewaitPopUp").AddComponent<ShowWatch>();
        string[] keys = { "gamescore", "earnedvalue", "totalcapacity", "totalhrs", "territorytotal", "territoriesBenifit0", "doubleterritoriesBenifit28" };
        // This snapshot of the money, farm and territory keys is compared after all seven calls,
        // to show that unpaid purchases write nothing.
        var saved = keys.Select(PlayerPrefs.GetString).ToArray();
        var score = Scene.Label("gameScoreLabel").text;
        var cards = Scene.Label("wildcardLabel").text;

        foreach (var (handler, eventName) in purchases)
        {
            Analytics.events.Clear();
            int shown = watch.shown;
            Assert.True(PlayerLoop.SendMessage(handler));
            Assert.Equal(shown + 1, watch.shown);
            Assert.Equal(watch.shown, watch.hidden);
            Assert.False(Shown("storewaitPopUp"));
            // Each unpaid call logs exactly two events: the product event, then its .unsuccess
            // form.
            Assert.Equal(new[] { eventName, eventName + ".unsuccess" }, Analytics.events);
        }
        Assert.Equal(saved, keys.Select(PlayerPrefs.GetString).ToArray());
        Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(0, PlayerPrefs.GetInt("noFbiOnpurchase"));
        Assert.Equal(score, Scene.Label("gameScoreLabel").text);
        Assert.Equal(cards, Scene.Label("wildcardLabel").text);
        Assert.False(Shown("commonIAPPopup"));
        Assert.False(Shown("specialDealPopUpIAP"));
    }

    [Fact]
    public void WildcardPacksAddFiveAndTwentyOnWildcardLabel()
    {
        // Marks are set before NewGame so that the handlers answer paid, and marks survive the
        // DeleteAll inside it.
        Mark("fivepcswildcardsocialbook", "twentypcswildcardsocialbook");
        try
        {
            var gm = NewGame();
            gm.fbicard5pcsclick();
            // The label reads "X " plus the running total: 5, then 5 + 20 = 25. The same total is
            // saved as an int in wildcards.
            Assert.Equal("X 5", Scene.Label("wildcardLabel").text);
            gm.fbicard20pcsclick();
            Assert.Equal("X 25", Scene.Label("wildcardLabel").text);
            Assert.Equal(25, PlayerPrefs.GetInt("wildcards"));
            Assert.False(Shown("storewaitPopUp"));
            Assert.Equal(new[] { "5pcs.earth", "5pcs.earth.success", "20pcs.earth", "20pcs.earth.success" }, Analytics.events);
        }
        finally { Unmark("fivepcswildcardsocialbook", "twentypcswildcardsocialbook"); }
    }

    [Fact]
    public void DoubleMoneyPerSecondDoublesTheTerritoryIncomeAndItsPopupCloses()
    {
        Mark("doublesubscriberspersecondsocialbook");
        try
        {
            // Prepared territory values double: 40 to 80, and the total from 50 to 100. The new
            // save's other entries end at 20.
            var gm = PreparedGame(("territorytotal", "50"), ("territoriesBenifit3", "40"));
            gm.doubleMoneyPerSecondClick();
            Assert.Equal("20", PlayerPrefs.GetString("territoriesBenifit0"));
            Assert.Equal("80", PlayerPrefs.GetString("territoriesBenifit3"));
            Assert.Equal("20", PlayerPrefs.GetString("doubleterritoriesBenifit28"));
            Assert.Equal("100", PlayerPrefs.GetString("territorytotal"));
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            Assert.Equal(1, PlayerPrefs.GetInt("noFbiOnpurchase"));
            Assert.False(Shown("storewaitPopUp"));
            Assert.True(Shown("commonIAPPopup"));
            // The result popup shows one of its 18 labels (6 for this product) and one of the 14
            // store boxes (7).
            OnlyShown("commonIAPPopupLables", 18, 6);
            OnlyShown("storeTransperntBox", 14, 7);
            Assert.Equal("doublemoneysec.earth.success", Analytics.events.Last());

            gm.commonIAPPopupClick();
            Assert.False(Shown("commonIAPPopup"));
        }
        finally { Unmark("doublesubscriberspersecondsocialbook"); }
    }

    [Fact]
    public void DoubleFarmProductionDoublesTheFarm()
    {
        Mark("doublefarmproductionsocialtycoon");
        try
        {
            // All three farm values double: capacity goes from 1000 to 2000, the rate from 60 to
            // 120 and earned from 30 to 60.
            var gm = PreparedGame(("totalhrs", "60"), ("earnedvalue", "30"));
            gm.doublefarmproductionsocialtycoonClick();
            Assert.Equal("2000", PlayerPrefs.GetString("totalcapacity"));
            Assert.Equal("120", PlayerPrefs.GetString("totalhrs"));
            Assert.Equal("60", PlayerPrefs.GetString("earnedvalue"));
            Assert.Equal("$ 60 / 2.00K", Scene.Label("farmTotalCapacity").text);
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            Assert.True(Shown("commonIAPPopup"));
            OnlyShown("commonIAPPopupLables", 18, 7);
            OnlyShown("storeTransperntBox", 14, 13);
            Assert.Equal("doublefarmproduction.earth.success", Analytics.events.Last());
        }
        finally { Unmark("doublefarmproductionsocialtycoon"); }
    }

    [Fact]
    public void StarterPackAddsTheCashOfTheScoreBand()
    {
        Mark("starterpacksocialbook");
        try
        {
            var gm = NewGame();
            // The special deal popup is opened by hand to check that a paid starter pack closes
            // it.
            Scene.Find("specialDealPopup").SetActive(true);
            gm.starterPackNoAutoClickerClick();
            // From the new save's 500, the lowest band adds 6000000, which gives 6000500, shown
            // cut down as 6.00M.
            Assert.Equal("6000500", PlayerPrefs.GetString("gamescore"));
            Assert.Equal("$ 6.00M", Scene.Label("gameScoreLabel").text);
            Assert.False(Shown("specialDealPopup"));
            Assert.True(Shown("specialDealPopUpIAP"));
            OnlyShown("specialDealPopUpLabel", 7, 2);
            OnlyShown("commonIAPPopupLables", 18, 16);
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            Assert.Equal("starterpacknacsocialtycoon.earth.success", Analytics.events.Last());

            // Each band's upper bound is its own; past it the next band's cash is added.
            var bands = new (string score, string after)[]
            {
                ("20000000000", "20006000000"),
                ("20000000001", "620000000001"),
                ("20000000000000001", "620000000000000001"),
                ("20000000000000000000001", "620000000000000000000001"),
                ("20000000000000000000000000001", "620000000000000000000000000001"),
            };
            // Each band adds 6 times a power of ten. Exactly 20000000000 still adds 6000000, while
            // one more adds 600000000000. The later rows add 6e17, 6e23 and 6e29, and the largest
            // scores are past the range of long.
            foreach (var (score, after) in bands)
            {
                PlayerPrefs.SetString("gamescore", score);
                gm.starterPackNoAutoClickerClick();
                Assert.Equal(after, PlayerPrefs.GetString("gamescore"));
            }
        }
        finally { Unmark("starterpacksocialbook"); }
    }

    [Fact]
    public void BestDealAddsItsBandAndDoublesTerritoriesAndFarm()
    {
        Mark("bestdealsocialbook");
        try
        {
            var gm = PreparedGame(("territorytotal", "50"), ("totalhrs", "60"), ("earnedvalue", "30"));
            gm.bestDealNoAutoClickerClick();
            // From 500 the lowest band adds 1000000000, which gives 1000000500, shown as 1.00B.
            // The same call doubles the territories and the farm.
            Assert.Equal("1000000500", PlayerPrefs.GetString("gamescore"));
            Assert.Equal("$ 1.00B", Scene.Label("gameScoreLabel").text);
            Assert.Equal("20", PlayerPrefs.GetString("territoriesBenifit28"));
            Assert.Equal("20", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
            Assert.Equal("100", PlayerPrefs.GetString("territorytotal"));
            Assert.Equal("2000", PlayerPrefs.GetString("totalcapacity"));
            Assert.Equal("120", PlayerPrefs.GetString("totalhrs"));
            Assert.Equal("60", PlayerPrefs.GetString("earnedvalue"));
            Assert.True(Shown("specialDealPopUpIAP"));
            OnlyShown("specialDealPopUpLabel", 7, 3);
            OnlyShown("commonIAPPopupLables", 18, 17);
            Assert.Equal("bestdealnacsocialtycoon.earth.success", Analytics.events.Last());

            // Past 20000000000 the next band adds 1000000000000000.
            PlayerPrefs.SetString("gamescore", "30000000000");
            gm.bestDealNoAutoClickerClick();
            Assert.Equal("1000030000000000", PlayerPrefs.GetString("gamescore"));
            // The territory doubling applies again on each purchase, so the total goes from 100 to
            // 200.
            Assert.Equal("200", PlayerPrefs.GetString("territorytotal"));
        }
        finally { Unmark("bestdealsocialbook"); }
    }

    [Fact]
    public void AmazingDoubleDealDoublesScoreTerritoriesAndFarm()
    {
        Mark("amazingdoubledealsocialtycoon");
        try
        {
            var gm = PreparedGame(("territorytotal", "50"), ("totalhrs", "60"), ("earnedvalue", "30"));
            gm.amazingdoubledealsocialtycoonClick();
            // The score of 500 doubles to 1000, and a four-digit score is shown with a comma
            // instead of a suffix.
            Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));
            Assert.Equal("$ 1,000", Scene.Label("gameScoreLabel").text);
            Assert.Equal("20", PlayerPrefs.GetString("territoriesBenifit0"));
            Assert.Equal("20", PlayerPrefs.GetString("doubleterritoriesBenifit28"));
            Assert.Equal("100", PlayerPrefs.GetString("territorytotal"));
            Assert.Equal("2000", PlayerPrefs.GetString("totalcapacity"));
            Assert.Equal("120", PlayerPrefs.GetString("totalhrs"));
            Assert.Equal("60", PlayerPrefs.GetString("earnedvalue"));
            Assert.True(Shown("specialDealPopUpIAP"));
            OnlyShown("specialDealPopUpLabel", 7, 6);
            OnlyShown("commonIAPPopupLables", 18, 15);
            Assert.Equal("amazingdoubledealsocialtycoon.earth.success", Analytics.events.Last());
        }
        finally { Unmark("amazingdoubledealsocialtycoon"); }
    }

    [Fact]
    public void RestoreFromANewSaveHandsBackNothing()
    {
        var gm = NewGame();
        gm.Restoreclick();
        // With nothing bought, the restore logs only its own event, with no success or unsuccess
        // entry. Levels, props and characters stay locked, and store box 9 is the one shown.
        Assert.Equal(new[] { "restore.earth" }, Analytics.events);
        Assert.Equal(0, PlayerPrefs.GetInt("currentlevel1"));
        Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn0"));
        Assert.Equal(0, PlayerPrefs.GetInt("unlockAllCharacter"));
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.True(Shown("customizeShowAdObjects[0]"));
        Assert.True(Shown("MaleAniSpite[1]"));
        OnlyShown("storeTransperntBox", 14, 9);
    }

    [Fact]
    public void RestoreOfAccessoriesAndBestDealUnlocksEveryLevelAndProp()
    {
        foreach (var product in new[] { "unlockallaccessoriessocialbook", "bestdealsocialbook" })
        {
            Mark(product);
            try
            {
                var gm = NewGame();
                gm.Restoreclick();
                // Either product sets levels 1 to 30 and props 0 to 25 to 1 and hides every prop
                // cover. Only the last claim-gift row (29) shows, and it has no benefit label.
                Assert.All(Enumerable.Range(1, 30), n => Assert.Equal(1, PlayerPrefs.GetInt("currentlevel" + n)));
                Assert.All(Enumerable.Range(0, 26), i => Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn" + i)));
                Assert.All(Enumerable.Range(0, 26), i => Assert.False(Shown("customizeShowAdObjects[" + i + "]")));
                OnlyShown("claimgiftLabel", 30, 29);
                OnlyShown("claimgiftBenifitLabel", 30, -1);
                Assert.False(Shown("claimgiftbenifit"));
                Assert.Equal(1, PlayerPrefs.GetInt("dontreset"));
                Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
                // Only the best deal also brings the lifelong autoclicker back; a restore adds no cash.
                Assert.Equal(product == "bestdealsocialbook" ? 1 : 0, PlayerPrefs.GetInt("autoclickerlifeon"));
                Assert.Equal("500", PlayerPrefs.GetString("gamescore"));
            }
            finally { Unmark(product); }
        }
    }

    [Fact]
    public void RestoreOfCharactersUnlocksThemAllOnTheirFirstFrame()
    {
        Mark("unlockallcharactersocialbook");
        try
        {
            var gm = NewGame();
            gm.Restoreclick();
            Assert.Equal(1, PlayerPrefs.GetInt("unlockAllCharacter"));
            // Along with unlockAllCharacter, the restore sets all four watchad keys to 1, and all
            // 24 characters switch to frame 0.
            Assert.All(Enumerable.Range(1, 4), n => Assert.Equal(1, PlayerPrefs.GetInt("watchad" + n)));
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            foreach (var name in characters)
            {
                Assert.True(Shown(name + "AniSpite[0]"));
                Assert.False(Shown(name + "AniSpite[1]"));
                Assert.False(Shown(name + "AniSpite[2]"));
            }
        }
        finally { Unmark("unlockallcharactersocialbook"); }
    }

    [Fact]
    public void ClaimGiftsPropsAndCharactersFollowTheirOwnKeys()
    {
        var gm = NewGame();
        Scene.Find("claimgiftbenifit").SetActive(true);
        // Levels 1 to 3 and 5 are set, so the gap at level 4 is the first unclaimed one, at index
        // 3.
        for (int n = 1; n <= 3; n++) PlayerPrefs.SetInt("currentlevel" + n, 1);
        PlayerPrefs.SetInt("currentlevel5", 1);
        PlayerPrefs.SetInt("tempCustBtn2", 1);

        // Level 4 is the first gift still to claim: its row alone shows, with its benefit.
        gm.commonClaimReward();
        OnlyShown("claimgiftLabel", 30, 3);
        OnlyShown("claimgiftBenifitLabel", 30, 3);
        Assert.True(Shown("claimgiftbenifit"));

        // Only the unlocked prop drops its cover; a cover hidden by hand comes back while locked.
        Scene.Find("customizeShowAdObjects[7]").SetActive(false);
        // Only tempCustBtn2 is set, so cover 2 alone ends hidden. Cover 7, which was hidden by
        // hand, is shown again.
        gm.earthPropsActivate();
        Assert.All(Enumerable.Range(0, 26), i => Assert.Equal(i != 2, Shown("customizeShowAdObjects[" + i + "]")));

        // The four watch-an-ad keys alone do not unlock the characters.
        for (int n = 1; n <= 4; n++) PlayerPrefs.SetInt("watchad" + n, 1);
        // Without unlockAllCharacter the frames stay as on a new save: Male on frame 1 and
        // PenelopBustop on frame 2.
        gm.commonCharecter();
        Assert.True(Shown("MaleAniSpite[1]"));
        Assert.True(Shown("PenelopBustopAniSpite[2]"));
    }

    static void Mark(params string[] products)
    {
        // Bought(product) marks a product as bought, and Bought(product, false) takes the mark
        // back. The marks are kept apart from PlayerPrefs, so DeleteAll leaves them in place.
        foreach (var product in products) Prime31.IAP.Bought(product);
    }

    static void Unmark(params string[] products)
    {
        foreach (var product in products) Prime31.IAP.Bought(product, false);
    }
}
