/*
 * Runs a save-based idle game screen. Every piece of progress lives in PlayerPrefs: large amounts
 * are decimal strings built with System.Numerics.BigInteger, and counters and flags are ints. The
 * manager turns those keys into label text and visible objects. Awake publishes the component
 * through the static instance field, then Start either writes a first-run save or goes straight to
 * showing the saved one. resetGame rewrites prices, levels and benefits for 29 rows each of
 * operations, territories and reputation, then calls showSavedGame itself, so both branches of
 * Start end in the same display path. showSavedGame fills the row labels and finishes with
 * commonTerritories, commonReputation and commonOperations, which switch row groups between a
 * question form and a normal form while the viewforthenewuser flag is 1.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The file imports only UnityEngine, so BigInteger is written with its full System.Numerics
    /// path. Amounts in this game outgrow 64-bit integers, as the 10^30 price of the last operation
    /// row written by resetGame shows.
    /// </summary>
    System.Numerics.BigInteger scoreWithRestartReward = 0;
    System.Numerics.BigInteger valueLengthBelow = 0;
    System.Numerics.BigInteger valueLength = 0;
    System.Numerics.BigInteger collectBonus = 0;
    System.Numerics.BigInteger scoreWithBestDeal = 0;
    System.Numerics.BigInteger doubledTotalCapacity = 0;
    System.Numerics.BigInteger doubledTotalHrs = 0;
    System.Numerics.BigInteger doubledEarnedValue = 0;
    System.Numerics.BigInteger scoreWithStarterPack = 0;
    System.Numerics.BigInteger scoreAfterPurchase = 0;
    System.Numerics.BigInteger newLevelIndicate = 0;
    System.Numerics.BigInteger collectBonusForLevel = 0;
    System.Numerics.BigInteger newFbiScore = 0;
    System.Numerics.BigInteger minuteBonusForLevel = 0;
    public Camera mycamera;
    /// <summary>
    /// Holds the GameManager whose Awake ran last; with two of them in a scene, the later one
    /// replaces the earlier here.
    /// </summary>
    public static GameManager instance;
    /// <summary>
    /// AnimZeroActivateSprite reads each AniSpite array, such as this one, at indices 0, 1 and 2,
    /// so each needs at least three objects assigned in the Inspector or that method throws
    /// IndexOutOfRangeException.
    /// </summary>
    public GameObject[] BaneJacksonAniSpite;
    public GameObject[] CelixTheCatAniSpite;
    public GameObject[] ChewyClownAniSpite;
    public GameObject[] CircleBobAniSpite;
    public GameObject[] FemaleAniSpite;
    public GameObject[] FriedLimestoneAniSpite;
    public GameObject[] GreenManAniSpite;
    public GameObject[] HerWomanAniSpite;
    public GameObject[] HimMaleAniSpite;
    public GameObject[] InsectManAniSpite;
    public GameObject[] LeaderBoardObjects;
    public GameObject[] LouisVuittomAniSpite;
    public GameObject[] MaleAniSpite;
    public GameObject[] MarinoAniSpite;
    public GameObject[] OliveOilAniSpite;
    /// <summary>
    /// commonOperations switches OperationsNormalObject at indices 0 to 24 and
    /// OperationsQuestionObject at 0 to 23, so these two arrays need at least 25 and 24 entries.
    /// </summary>
    public GameObject[] OperationsNormalObject;
    public GameObject[] OperationsQuestionObject;
    public GameObject[] PenelopBustopAniSpite;
    public GameObject[] PineappleManAniSpite;
    public GameObject[] PrestigepriceObjects;
    public GameObject[] PrettyWoopAniSpite;
    public GameObject[] QueenAniSpite;
    /// <summary>
    /// commonReputation switches both reputation arrays at indices 0 to 25, in groups of three with
    /// a last group of two, so each needs at least 26 entries.
    /// </summary>
    public GameObject[] ReputationNormalObject;
    public GameObject[] ReputationQuestionObject;
    public GameObject[] SmartEyeAniSpite;
    public GameObject[] StellaLimestoneAniSpite;
    public GameObject[] StudManAniSpite;
    /// <summary>
    /// commonTerritories uses both territory arrays at indices 0 to 25 in the same grouping of
    /// threes with a last pair, so each needs at least 26 entries.
    /// </summary>
    public GameObject[] TeritoryNormalObject;
    public GameObject[] TeritoryQuestionObject;
    public GameObject[] WAniSpite;
    public GameObject[] WhaleMaAniSpite;
    public GameObject[] XWomanAniSpite;
    public GameObject[] commonIAPPopupLables;
    public GameObject[] customizeShowAdObjects;
    public GameObject[] labels;
    public GameObject[] specialDealPopUpLabel;
    public GameObject ChannelnamePopUp;
    public GameObject ClaimGift;
    /// <summary>
    /// FBIwaitPopUpClick hides this object and changes nothing else.
    /// </summary>
    public GameObject FBIwaitPopUp;
    public GameObject MagicBallPopUp;
    public GameObject Musicoff;
    public GameObject Musicon;
    public GameObject Operations;
    public GameObject QuitApplication;
    public GameObject Reputation;
    public GameObject Soundoff;
    public GameObject Soundon;
    public GameObject Territory;
    public GameObject autoclickerPopUpAuto;
    public GameObject autoclickerPopUp;
    public GameObject bongPrestiage;
    public GameObject bongmenupopup;
    public GameObject character;
    public GameObject claimgiftbenifit;
    public GameObject commonIAPPopup;
    public GameObject commonPopUp;
    public GameObject customization;
    public GameObject customizePopup;
    public GameObject farmNotification;
    public GameObject farmUnlockpopup;
    public GameObject farmindicator;
    public GameObject farm;
    public GameObject fbiGreen;
    public GameObject fbiRed;
    public GameObject fbiclaimReward;
    public GameObject fbi;
    public GameObject inlinewebView;
    public GameObject leaderboardScroll;
    public GameObject leaderboardTabDown;
    public GameObject leaderboardTabUp;
    public GameObject luckySpinBonusPopup;
    public GameObject luckySpinPopup;
    public GameObject mileBonusPopup;
    public GameObject moreGamesPopup;
    public GameObject myObject1;
    public GameObject myobjectpos2;
    public GameObject noAdPopUpCommon;
    public GameObject noAdPopUp;
    public GameObject presstigePopUP;
    public GameObject prestigeCompletePopup;
    public GameObject resetgameCheatdeathpopUp;
    public GameObject resetgamepopUp;
    public GameObject restartGameYesNoPopUp;
    public GameObject settingScroll;
    public GameObject settingTabDown;
    public GameObject settingTabUp;
    public GameObject specialDealPopUpIAP;
    public GameObject specialDealPopup;
    public GameObject spinObjectBonusPopup;
    public GameObject storePopUp;
    public GameObject storeScroll;
    public GameObject storeTabDown;
    public GameObject storeTabUp;
    public GameObject storewaitPopUp;
    public GameObject store;
    public GameObject tutorial1;
    public GameObject tutorial2;
    public GameObject tutorial3;
    public GameObject tutorial;
    public GameObject watchAdpopup;
    public GameObject watchAnAdFarm;
    /// <summary>
    /// showSavedGame writes OperationsBenifit, OperationsLevel and OperationsPrice at indices 0 to
    /// 28, one label per row, so each needs at least 29 entries in row order.
    /// </summary>
    public UILabel[] OperationsBenifit;
    public UILabel[] OperationsLevel;
    public UILabel[] OperationsPrice;
    public UILabel[] PrestigeLevelPercent;
    public UILabel[] PrestigePrice;
    public UILabel[] claimgiftBenifitLabel;
    public UILabel[] claimgiftLabel;
    public UILabel[] leaderBoardRankLabels;
    /// <summary>
    /// The three reputation label arrays are filled the same way: index i shows rank i, whose
    /// click-step key is reputationSteps[i].
    /// </summary>
    public UILabel[] reputationBenifit;
    public UILabel[] reputationLevel;
    public UILabel[] reputationPrice;
    public UILabel[] territoriesPrice;
    public UILabel BongsCoinsEarnedLabel;
    public UILabel BongsEarnedLabel;
    /// <summary>
    /// The three Custm labels are switched on while a first-run save is still revealing its rows.
    /// Each is switched off once the last group of its section qualifies, or when viewforthenewuser
    /// is not 1.
    /// </summary>
    public UILabel OperationsCustmLabel;
    public UILabel ReputationCustmLabel;
    public UILabel TerritoryCustmLabel;
    public UILabel bongTotalValueLabel;
    public UILabel bongmenupicevalue;
    public UILabel farmTotalCapacity;
    /// <summary>
    /// Its text is "$ " followed by the saved score, formatted by CalculationBelow or Calculations
    /// depending on the score's digit count.
    /// </summary>
    public UILabel gameScoreLabel;
    public UILabel leaderBoardPlayerScore;
    public UILabel prestigelevelLabelflower;
    /// <summary>
    /// Shows "X " and the wildcards count, which reads 0 when that key was never written.
    /// </summary>
    public UILabel wildcardLabel;
    public UISprite[] OperationsTransperntBox;
    public UISprite[] PrestigeBar;
    public UISprite[] PrestigeTransperntBox;
    public UISprite[] TerritoryNotifyObjects;
    /// <summary>
    /// Indexed 0 to 28 by showSavedGame; a rank's lock sprite is active only while that rank is
    /// closed.
    /// </summary>
    public UISprite[] reputationLock;
    public UISprite[] reputationTransperntBox;
    public UISprite[] storeTransperntBox;
    /// <summary>
    /// territoriesCommentGray and territoriesCommentRed are indexed 0 to 28 by commonTerritories,
    /// and exactly one of each pair is active per row.
    /// </summary>
    public UISprite[] territoriesCommentGray;
    public UISprite[] territoriesCommentRed;
    bool bongMenu1Bool;
    bool bongMenu2Bool;
    bool bongMenu3Bool;
    bool bongMenu4Bool;
    bool bongMenu5Bool;
    bool bongMenu6Bool;
    bool bongMenu7Bool;
    bool calimGiftOnce;
    /// <summary>
    /// Copy of the saved tatalreput string, refreshed at the start of each showSavedGame; resetGame
    /// writes it as "1".
    /// </summary>
    string tatalreput;
    /// <summary>
    /// Copy of the saved territorytotal string, loaded together with tatalreput; resetGame writes
    /// it as "0".
    /// </summary>
    string territorytotal;

    void Awake()
    {
        // Unity runs every Awake in a loaded scene before any Start, so instance is already set by
        // the time any Start in the scene runs.
        instance = this;
    }

    /// <summary>
    /// A save without "gamescore" is a first run: it sets the values that only a new player gets
    /// and writes the starting save through resetGame. Every later start shows the saved game.
    /// </summary>
    void Start()
    {
        if (PlayerPrefs.GetString("gamescore") == "")
        {
            // Rows are revealed group by group, and time away is credited from now on.
            PlayerPrefs.SetInt("viewforthenewuser", 1);
            PlayerPrefs.SetInt("timeronlyonce", 1);
            // The time is stored as DateTime.ToBinary text, a 64-bit value that also keeps the
            // local Kind, so DateTime.FromBinary(long.Parse(text)) gives it back.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
            // Comes from a second call to Now, so this stamp can be a few ticks later than
            // sysString.
            PlayerPrefs.SetString("sysStringcomment", System.DateTime.Now.ToBinary().ToString());
            // Each prestige upgrade starts at 5 bongs; BongMenuYesClick adds 5 after each purchase.
            for (int i = 0; i < 7; i++)
            {
                PlayerPrefs.SetInt("bongPriceValue" + i, 5);
            }
            // The cash reward of a restart: finalprestigebongvalueN is a 1 followed by N zeros.
            foreach (int n in new int[] { 9, 12, 15, 18, 21, 24, 27, 30, 33, 36 })
            {
                // For n = 9 this writes "1000000000". Values up to 10^36 pass ulong's ceiling of
                // about 1.8 * 10^19, so they are saved as BigInteger text.
                PlayerPrefs.SetString("finalprestigebongvalue" + n, System.Numerics.BigInteger.Pow(10, n).ToString());
            }
            // No prestige upgrade has been bought yet, so bongPercentageValue4 and
            // bongPercentageValue6 read 0 inside resetGame and every first price is the full base:
            // 100 for operation 0 and 1000 for territory 0. resetGame then shows the game itself.
            resetGame();
        }
        else
        {
            // The save is displayed as stored; no key is rewritten on this path.
            showSavedGame();
        }
    }

    /// <summary>
    /// The step of each operation's benefit, as its handler adds it after each purchase. A new
    /// operation's first benefit is its step.
    /// </summary>
    static readonly string[] operationsStep = { "200", "1500", "7000", "6000", "28000", "160000", "600000", "1200000", "3600000", "56000000", "1600000000", "40000000000", "40000000000", "2400000000000", "12000000000000", "12000000000000", "670000000000000", "7300000000000000", "12000000000000000", "67000000000000000", "880000000000000000", "220000000000000000000", "3000000000000000000000", "8800000000000000000000", "7770000000000000000000", "14000000000000000000000", "200000000000000000000000", "400000000000000000000000", "600000000000000000000000" };

    /// <summary>The click-step keys of the reputation ranks 0 to 28, as their handlers read them.</summary>
    static readonly string[] reputationSteps = { "StudentClick", "JunkieClick", "LocalHippyClick", "InternClick", "RunnerClick", "ThrusterClick", "DeliveryBoyClick", "CandymanClick", "PusherClick", "BagmanClick", "SchwagDealerClick", "StreetCornerSalesmanClick", "EliteSalesmanClick", "FriendlyStrangerClick", "SmallTimeGrowerClick", "EliteGrowerClick", "HustlerClick", "EnterprenurClick", "VeteranClick", "WeedConnoisseurClick", "HighRollerClick", "ProfessionalClick", "MainstreamSellerClick", "DrugTraffickerClick", "DopePeddlerClick", "FullTimeSupplierClick", "KingpinClick", "DrugLordClick", "DrugBaronClick" };

    /// <summary>
    /// Writes the run's progress back to the starting values and shows them. Bongs, prestige
    /// upgrades, purchases and restart flags are not touched. The starting prices follow one rule:
    /// row i of operations costs 100 * 10^i, of territories 1000 * 10^i and of reputation
    /// 400 * 10^i, so the starting cash of 500 buys the first operation and the first Student level.
    /// Prestige upgrades 4 to 6 stay bought, so their reductions are taken off the new prices.
    /// </summary>
    public void resetGame()
    {
        // Once gamescore holds text, later Starts take the saved-game branch instead of writing a
        // new save.
        PlayerPrefs.SetString("gamescore", "500");
        PlayerPrefs.SetString("earnedvalue", "0");
        // The farm starts with room, so an empty farm does not count as full.
        PlayerPrefs.SetString("totalcapacity", "1000");
        PlayerPrefs.SetString("totalhrs", "0");
        PlayerPrefs.SetString("FBIscore", "0");
        PlayerPrefs.SetString("levelindicate", "0");
        // Both static arrays have 29 entries in row order and are indexed with i. Changing the row
        // count means changing them and every 29-entry label array as well.
        for (int i = 0; i < 29; i++)
        {
            // 10^i soon passes the range of long. At i = 28 the operation price is 100 * 10^28 =
            // 10^30 and the reputation base is 400 * 10^28.
            System.Numerics.BigInteger power = System.Numerics.BigInteger.Pow(10, i);
            PlayerPrefs.SetString("operationsLevel" + i, "0");
            // operationsPriceBong keeps the undiscounted base, while operationsPrice below carries
            // prestige upgrade 6's cut; only operationsPrice is shown by showSavedGame.
            PlayerPrefs.SetString("operationsPriceBong" + i, (100 * power).ToString());
            // Multiplying before dividing keeps the cut exact for whole percentages: with
            // bongPercentageValue6 at 10, row 2 costs 10000 - 10000 * 10 / 100 = 9000. An unset
            // percentage reads 0 and leaves the full price, and BigInteger division drops any
            // remainder.
            PlayerPrefs.SetString("operationsPrice" + i, (100 * power - 100 * power * PlayerPrefs.GetInt("bongPercentageValue6") / 100).ToString());
            // Row 0 therefore starts with a benefit of 200 and row 1 with 1500.
            PlayerPrefs.SetString("operationsBenifit" + i, operationsStep[i]);
            PlayerPrefs.SetString("territoriesLevel" + i, "0");
            PlayerPrefs.SetString("territoriesPriceBong" + i, (1000 * power).ToString());
            // Territory prices take prestige upgrade 4's percentage the same way: at 20, row 1
            // costs 10000 - 10000 * 20 / 100 = 8000.
            PlayerPrefs.SetString("territoriesPrice" + i, (1000 * power - 1000 * power * PlayerPrefs.GetInt("bongPercentageValue4") / 100).ToString());
            // Every territory row, cheap or dear, starts with both of its benefit keys at 10.
            PlayerPrefs.SetString("territoriesBenifit" + i, "10");
            PlayerPrefs.SetString("doubleterritoriesBenifit" + i, "10");
            // Only Student is open, at level 1 with its first benefit of 2; every other rank waits
            // behind its lock until the rank before it is finished.
            PlayerPrefs.SetString("reputationPriceBong" + i, (400 * power).ToString());
            PlayerPrefs.SetString("reputationLevel" + i, i == 0 ? "1" : "0");
            PlayerPrefs.SetString("reputationBenifit" + i, i == 0 ? "2" : "");
            // Each rank's click-step counter goes back to 0. reputationSteps lists the key names
            // in rank order, so entry i pairs with row i.
            PlayerPrefs.SetInt(reputationSteps[i], 0);
            // Every lock key is cleared, Student's included. showSavedGame treats row 0 as open
            // regardless of its key, so only Student is usable after a reset.
            PlayerPrefs.SetInt("reputationlock" + i, 0);
        }
        // Both totals are saved as text and read back by showSavedGame into the fields of the same
        // names.
        PlayerPrefs.SetString("tatalreput", "1");
        PlayerPrefs.SetString("territorytotal", "0");
        // Runs after the loop and before showSavedGame, so whatever it saves about reputation is
        // in place when the ranks are displayed.
        reputationPlayerperfs();
        // Shows the fresh values right away, and through showSavedGame also refreshes which row
        // groups are revealed.
        showSavedGame();
    }

    /// <summary>
    /// Loads the tap value and the territory income into their fields and shows the tap value, the
    /// farm, the saved score, wildcards, operations and reputation ranks, and which rows are
    /// revealed.
    /// </summary>
    void showSavedGame()
    {
        // Loaded before the calls below, so the two fields match the save now stored, including
        // one just written by resetGame.
        tatalreput = PlayerPrefs.GetString("tatalreput");
        territorytotal = PlayerPrefs.GetString("territorytotal");
        updateExtra();
        commonlabelterrotriesvalues();
        commonlabeloperationvalues();
        // The territory income with prestige upgrade 3's percentage, and the territory prices.
        FuntimerExtra();
        commonlabelterritoryvalues();
        // Scores of six digits or fewer, up to 999999, go to CalculationBelow: the start score
        // "500" has length 3. A score of "1000000" has length 7 and goes to Calculations. The test
        // counts characters, so it assumes the save holds a plain digit string.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // GetInt returns 0 for a key never written, so a fresh save shows "X 0".
        wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
        // Read once for all 29 ranks. Like any unset int key it reads 0, which adds no percentage
        // text.
        int bar = PlayerPrefs.GetInt("bongBarValue0");
        for (int i = 0; i < 29; i++)
        {
            // Levels are shown as saved, while prices and benefits pass through Calculations
            // whatever their length, unlike the score above.
            OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
            reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            // The benefit carries prestige upgrade 0's percentage, as the rank handlers write it.
            string benefit = PlayerPrefs.GetString("reputationBenifit" + i);
            // With bar at 2 and benefit "2", the label reads "2 + 10 % ". A benefit containing
            // "Completed", or a bar outside 1 to 4, shows the benefit alone.
            reputationBenifit[i].text = bar >= 1 && bar <= 4 && !benefit.Contains("Completed") ? benefit + " + " + (5 * bar) + " % " : benefit;
            // A rank other than Student is open once the rank before it has set its lock key to 1.
            bool open = i == 0 || PlayerPrefs.GetInt("reputationlock" + i) == 1;
            // Student, row 0, is open by its index alone; row 1 opens when reputationlock1 is 1.
            reputationLock[i].gameObject.SetActive(!open);
            // The lock sprite and the benefit label are never active together, so a closed rank's
            // empty benefit text from resetGame is never on screen.
            reputationBenifit[i].gameObject.SetActive(open);
        }
        // Run last, after every row label is filled. These three read the saved levels themselves
        // rather than the labels.
        commonTerritories();
        commonReputation();
        commonOperations();
    }

    /// <summary>
    /// Public and without parameters, so a UI click event can be pointed at it; it only hides the
    /// wait popup.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        FBIwaitPopUp.SetActive(false);
    }

    public void commonTerritories()
    {
        // One pass over all 29 territory rows, made whatever the new-player flag below holds.
        for (int i = 0; i < 29; i++)
        {
            // A row at level 1 or more shows its red comment and hides the gray one; level 0 does
            // the reverse. int.Parse needs every territoriesLevel key to hold an integer, as
            // resetGame writes "0"; an empty value throws FormatException.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
            {
                territoriesCommentRed[i].gameObject.SetActive(true);
                territoriesCommentGray[i].gameObject.SetActive(false);
            }
            else
            {
                territoriesCommentRed[i].gameObject.SetActive(false);
                territoriesCommentGray[i].gameObject.SetActive(true);
            }
        }
        // In this file only the first-run branch of Start sets this flag to 1. With it unset,
        // GetInt reads 0, so the label is hidden and no group is switched.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // Switched on first, and switched off again only when the last group below qualifies.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // All three rows must be at level 3 or more. Levels 3, 5 and 2 keep objects 0 to 2 in
            // their question form, because row 2 is only at level 2.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3)
            {
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);
            }
            // Applies the same rule to rows 3 to 5. Each later block repeats it three rows on,
            // through rows 21 to 23, and every block is tested on its own levels.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);
            }
            // The last block tests rows 24, 25 and 26 but switches only objects 24 and 25. Its
            // success is what turns TerritoryCustmLabel off.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                TerritoryCustmLabel.gameObject.SetActive(false);
                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // Without the flag no territory group is switched and only the label is hidden.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }
    }


    public void commonReputation()
    {
        // Uses the same flag and the same label rule as commonTerritories.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            ReputationCustmLabel.gameObject.SetActive(true);
            // Only the last rank of each group is tested: reputationLevel2 at "3" switches objects
            // 0 to 2 whatever ranks 0 and 1 hold. int.Parse needs these level keys to hold
            // integers, as resetGame writes them.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);
            }
            else
            {
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);
            }
            // Each later block tests the third rank of the next group of three: 5, 8, 11 and so on
            // up to 23.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);
            }
            // Rank 26 at level 3 or more switches the last two objects and hides
            // ReputationCustmLabel.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);
                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }





    public void commonOperations()
    {
        // Same flag and label rule again.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            OperationsCustmLabel.gameObject.SetActive(true);
            // Operations open in groups of four: rows 0 to 3 must all be at level 3 or more before
            // objects 0 to 3 switch to their normal form.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3)
            {
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);
            }
            // Each later block repeats the four-row rule, from rows 4 to 7 here up to rows 20 to
            // 23.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);
            }
            // The last block tests rows 24 to 27 and switches only OperationsNormalObject[24],
            // hiding OperationsCustmLabel on success. Nothing here reads row 28.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                OperationsNormalObject[24].SetActive(false);
            }
        }
        else
        {
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Puts each of the 24 AniSpite arrays on its object 0 and turns objects 1 and 2 off, leaving
    /// one known object active per array whatever was showing before.
    /// </summary>
    private void AnimZeroActivateSprite()
    {
        // For MaleAniSpite, object 0 ends active and objects 1 and 2 inactive; any objects past
        // index 2 are left as they were.
        MaleAniSpite[0].SetActive(true);
        MaleAniSpite[1].SetActive(false);
        MaleAniSpite[2].SetActive(false);
        FemaleAniSpite[0].SetActive(true);
        FemaleAniSpite[1].SetActive(false);
        FemaleAniSpite[2].SetActive(false);
        StudManAniSpite[0].SetActive(true);
        StudManAniSpite[1].SetActive(false);
        StudManAniSpite[2].SetActive(false);
        WAniSpite[0].SetActive(true);
        WAniSpite[1].SetActive(false);
        WAniSpite[2].SetActive(false);
        InsectManAniSpite[0].SetActive(true);
        InsectManAniSpite[1].SetActive(false);
        InsectManAniSpite[2].SetActive(false);
        QueenAniSpite[0].SetActive(true);
        QueenAniSpite[1].SetActive(false);
        QueenAniSpite[2].SetActive(false);
        CircleBobAniSpite[0].SetActive(true);
        CircleBobAniSpite[1].SetActive(false);
        CircleBobAniSpite[2].SetActive(false);
        LouisVuittomAniSpite[0].SetActive(true);
        LouisVuittomAniSpite[1].SetActive(false);
        LouisVuittomAniSpite[2].SetActive(false);
        SmartEyeAniSpite[0].SetActive(true);
        SmartEyeAniSpite[1].SetActive(false);
        SmartEyeAniSpite[2].SetActive(false);
        WhaleMaAniSpite[0].SetActive(true);
        WhaleMaAniSpite[1].SetActive(false);
        WhaleMaAniSpite[2].SetActive(false);
        PineappleManAniSpite[0].SetActive(true);
        PineappleManAniSpite[1].SetActive(false);
        PineappleManAniSpite[2].SetActive(false);
        OliveOilAniSpite[0].SetActive(true);
        OliveOilAniSpite[1].SetActive(false);
        OliveOilAniSpite[2].SetActive(false);
        HimMaleAniSpite[0].SetActive(true);
        HimMaleAniSpite[1].SetActive(false);
        HimMaleAniSpite[2].SetActive(false);
        PrettyWoopAniSpite[0].SetActive(true);
        PrettyWoopAniSpite[1].SetActive(false);
        PrettyWoopAniSpite[2].SetActive(false);
        FriedLimestoneAniSpite[0].SetActive(true);
        FriedLimestoneAniSpite[1].SetActive(false);
        FriedLimestoneAniSpite[2].SetActive(false);
        StellaLimestoneAniSpite[0].SetActive(true);
        StellaLimestoneAniSpite[1].SetActive(false);
        StellaLimestoneAniSpite[2].SetActive(false);
        GreenManAniSpite[0].SetActive(true);
        GreenManAniSpite[1].SetActive(false);
        GreenManAniSpite[2].SetActive(false);
        HerWomanAniSpite[0].SetActive(true);
        HerWomanAniSpite[1].SetActive(false);
        HerWomanAniSpite[2].SetActive(false);
        CelixTheCatAniSpite[0].SetActive(true);
        CelixTheCatAniSpite[1].SetActive(false);
        CelixTheCatAniSpite[2].SetActive(false);
        XWomanAniSpite[0].SetActive(true);
        XWomanAniSpite[1].SetActive(false);
        XWomanAniSpite[2].SetActive(false);
        ChewyClownAniSpite[0].SetActive(true);
        ChewyClownAniSpite[1].SetActive(false);
        ChewyClownAniSpite[2].SetActive(false);
        BaneJacksonAniSpite[0].SetActive(true);
        BaneJacksonAniSpite[1].SetActive(false);
        BaneJacksonAniSpite[2].SetActive(false);
        MarinoAniSpite[0].SetActive(true);
        MarinoAniSpite[1].SetActive(false);
        MarinoAniSpite[2].SetActive(false);
        PenelopBustopAniSpite[0].SetActive(true);
        PenelopBustopAniSpite[1].SetActive(false);
        PenelopBustopAniSpite[2].SetActive(false);
    }
}
