/*
 * Runs a one-second tick that advances a counter for each territory whose saved level is at least
 * 1. When a counter reaches that territory's threshold, the tick adds one to a count saved in
 * PlayerPrefs and switches on the matching notification object in GameManager. Thresholds fall
 * from 870 ticks for index 0 to 20 ticks for index 28. The saved counts stop at 10 for indexes 0
 * to 13 and at 20 for indexes 14 to 28. Pausing the app stores the current time, and regaining
 * focus afterwards turns the seconds away into whole multiples of each threshold and adds them to
 * the same counts, clamped to the same caps. The live counters are only moved by the tick, while
 * the away credit writes only the saved counts and leaves the counters as they are.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reached through the static instance field. Update starts the tick loop, and the two application
/// callbacks drive the away credit.
/// </summary>
public class CountDownTimerComment : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it stays null until this component has woken. If several copies wake, the
    /// last one to wake is the one kept.
    /// </summary>
    public static CountDownTimerComment instance;
    /// <summary>
    /// Live tick counters, one per territory index. The array is sized outside this code and must
    /// hold at least 29 entries, because indexes 0 to 28 are read. These values are not written to
    /// PlayerPrefs, so on each launch they start from whatever values the component was serialized
    /// with.
    /// </summary>
    public int[] counterValue;
    private System.DateTime currentDate;
    private System.DateTime oldDate;
    /// <summary>
    /// Whole seconds between the saved pause time and the latest credited focus, never below zero.
    /// Only GoToMaximize writes and reads it.
    /// </summary>
    private int totaltimeDivide;
    /// <summary>
    /// Setting this to true makes the next Update stop any running tick loop, start a fresh one and
    /// set the flag back to false. Start sets it, so the loop begins on the first frame.
    /// </summary>
    public bool activatetimer;

    /// <summary>
    /// While this is true, GoToMaximize credits nothing and leaves awayToCredit as it is. The
    /// credit for the last pause therefore stays pending until the flag turns false and focus
    /// returns again.
    /// </summary>
    public bool newGamePopupNoValueComment;

    /// <summary>
    /// True while time away is still to be credited: from launch, for the time since the last
    /// session, and again from each pause. A focus that follows no pause credits nothing.
    /// </summary>
    private bool awayToCredit = true;

    private void Awake()
    {
        // Assigned in Awake rather than Start, so other scripts can reach it from their own Start
        // methods.
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        activatetimer = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (activatetimer == true)
        {
            // Stopping by name first keeps a single loop alive. Without it, each restart would add
            // another loop, and every counter would advance more than once per second.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            // Set back to false at once, so the restart happens on a single frame rather than on
            // every frame.
            activatetimer = false;
        }
    }

    /// <summary>
    /// Unity calls this both when the app pauses and when it resumes. Only the pause side is
    /// handled here.
    /// </summary>
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause == true)
        {
            GoToMinimize();
        }
    }
    /// <summary>
    /// Only gaining focus is handled. Losing focus saves no timestamp, so time away is always
    /// measured from the last pause, not from the last loss of focus.
    /// </summary>
    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus == true)
        {
            GoToMaximize();
        }
    }
    /// <summary>
    /// One tick of the loop: it waits a second, advances the counters, grants any counts that are
    /// due, then starts the next tick. Because each run starts its successor, the loop lasts until
    /// Update stops it by name or the GameObject is deactivated or destroyed.
    /// </summary>
    IEnumerator StartCounter()
    {
        // WaitForSeconds uses scaled time, so a tick is one real second only at Time.timeScale 1.
        // At 0.5 a tick takes two seconds, and every threshold takes twice as long to reach.
        yield return new WaitForSeconds(1f);

        // A counter moves only while its territory's level is at least 1. Each territoriesLevel
        // pref must hold an integer string, since int.Parse throws on anything else.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 1)
        {
            // Every counter is advanced before any is checked, so a counter that reaches its
            // threshold on this tick is granted on this same tick.
            counterValue[0] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 1)
        {
            counterValue[1] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 1)
        {
            counterValue[2] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1)
        {
            counterValue[3] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1)
        {
            counterValue[4] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1)
        {
            counterValue[5] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1)
        {
            counterValue[6] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1)
        {
            counterValue[7] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1)
        {
            counterValue[8] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1)
        {
            counterValue[9] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1)
        {
            counterValue[10] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1)
        {
            counterValue[11] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1)
        {
            counterValue[12] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 1)
        {
            counterValue[13] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 1)
        {
            counterValue[14] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 1)
        {
            counterValue[15] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 1)
        {
            counterValue[16] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 1)
        {
            counterValue[17] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 1)
        {
            counterValue[18] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1)
        {
            counterValue[19] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 1)
        {
            counterValue[20] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1)
        {
            counterValue[21] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1)
        {
            counterValue[22] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 1)
        {
            counterValue[23] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 1)
        {
            counterValue[24] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
        {
            counterValue[25] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 1)
        {
            counterValue[26] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 1)
        {
            counterValue[27] += 1;
        }
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 1)
        {
            counterValue[28] += 1;
        }

        // Index 0 needs 870 ticks per count, 14.5 minutes at timeScale 1. The cap is tested before
        // adding, so the count can go from 9 to 10 here but never past 10. The level is tested
        // again because a counter could already sit at the threshold from its serialized value
        // even when its territory's level is 0.
        if (counterValue[0] >= 870 && PlayerPrefs.GetInt("MoscowRussiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 1)
        {
            // GetInt returns 0 for a missing key, so the first grant writes 1.
            PlayerPrefs.SetInt("MoscowRussiaCount", PlayerPrefs.GetInt("MoscowRussiaCount") + 1);
            // Notification object i belongs to counter index i, so TerritoryNotifyObjects must
            // hold at least 29 entries. Activating an object that is already active simply leaves
            // it active.
            GameManager.instance.TerritoryNotifyObjects[0].gameObject.SetActive(true);
            // The counter resets only on a grant. While the count sits at its cap, the counter
            // keeps climbing past the threshold, so if the count is ever lowered below the cap,
            // the grant fires on the very next tick.
            counterValue[0] = 0;
        }
        if (counterValue[1] >= 840 && PlayerPrefs.GetInt("SanJoseCostaRicaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 1)
        {
            PlayerPrefs.SetInt("SanJoseCostaRicaCount", PlayerPrefs.GetInt("SanJoseCostaRicaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[1].gameObject.SetActive(true);
            counterValue[1] = 0;
        }
        if (counterValue[2] >= 810 && PlayerPrefs.GetInt("LondonUnitedKingdomCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 1)
        {
            PlayerPrefs.SetInt("LondonUnitedKingdomCount", PlayerPrefs.GetInt("LondonUnitedKingdomCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[2].gameObject.SetActive(true);
            counterValue[2] = 0;
        }
        if (counterValue[3] >= 780 && PlayerPrefs.GetInt("HavanaCubaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1)
        {
            PlayerPrefs.SetInt("HavanaCubaCount", PlayerPrefs.GetInt("HavanaCubaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[3].gameObject.SetActive(true);
            counterValue[3] = 0;
        }
        if (counterValue[4] >= 750 && PlayerPrefs.GetInt("AthensGreeceCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1)
        {
            PlayerPrefs.SetInt("AthensGreeceCount", PlayerPrefs.GetInt("AthensGreeceCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[4].gameObject.SetActive(true);
            counterValue[4] = 0;
        }
        // Index 5 grants every 720 ticks, twelve minutes at normal time scale. Starting from a
        // count of 3, it reaches its cap of 10 after seven grants, which is 5040 ticks or 84
        // minutes.
        if (counterValue[5] >= 720 && PlayerPrefs.GetInt("TokyoJapanCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1)
        {
            PlayerPrefs.SetInt("TokyoJapanCount", PlayerPrefs.GetInt("TokyoJapanCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[5].gameObject.SetActive(true);
            counterValue[5] = 0;
        }
        if (counterValue[6] >= 690 && PlayerPrefs.GetInt("SanFranciscoUSACount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1)
        {
            PlayerPrefs.SetInt("SanFranciscoUSACount", PlayerPrefs.GetInt("SanFranciscoUSACount") + 1);
            GameManager.instance.TerritoryNotifyObjects[6].gameObject.SetActive(true);
            counterValue[6] = 0;
        }
        if (counterValue[7] >= 660 && PlayerPrefs.GetInt("VancouverCanadaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1)
        {
            PlayerPrefs.SetInt("VancouverCanadaCount", PlayerPrefs.GetInt("VancouverCanadaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[7].gameObject.SetActive(true);
            counterValue[7] = 0;
        }
        if (counterValue[8] >= 630 && PlayerPrefs.GetInt("KingstonJamaicaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1)
        {
            PlayerPrefs.SetInt("KingstonJamaicaCount", PlayerPrefs.GetInt("KingstonJamaicaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[8].gameObject.SetActive(true);
            counterValue[8] = 0;
        }
        // Index 9 grants every 600 ticks, ten minutes. A count of 0 reaches 10 after 6000 ticks,
        // 100 minutes.
        if (counterValue[9] >= 600 && PlayerPrefs.GetInt("DublinIrelandCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1)
        {
            PlayerPrefs.SetInt("DublinIrelandCount", PlayerPrefs.GetInt("DublinIrelandCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[9].gameObject.SetActive(true);
            counterValue[9] = 0;
        }
        if (counterValue[10] >= 570 && PlayerPrefs.GetInt("BronxNewYorkCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1)
        {
            PlayerPrefs.SetInt("BronxNewYorkCount", PlayerPrefs.GetInt("BronxNewYorkCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[10].gameObject.SetActive(true);
            counterValue[10] = 0;
        }
        if (counterValue[11] >= 540 && PlayerPrefs.GetInt("NewDelhiIndiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1)
        {
            PlayerPrefs.SetInt("NewDelhiIndiaCount", PlayerPrefs.GetInt("NewDelhiIndiaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[11].gameObject.SetActive(true);
            counterValue[11] = 0;
        }
        if (counterValue[12] >= 510 && PlayerPrefs.GetInt("BerlinGermanyCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1)
        {
            PlayerPrefs.SetInt("BerlinGermanyCount", PlayerPrefs.GetInt("BerlinGermanyCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[12].gameObject.SetActive(true);
            counterValue[12] = 0;
        }
        // Index 13, at 480 ticks, is the last territory capped at 10.
        if (counterValue[13] >= 480 && PlayerPrefs.GetInt("BaliIndonesiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 1)
        {
            PlayerPrefs.SetInt("BaliIndonesiaCount", PlayerPrefs.GetInt("BaliIndonesiaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[13].gameObject.SetActive(true);
            counterValue[13] = 0;
        }
        // From index 14 on, the cap rises to 20. Here a count takes 450 ticks, 7.5 minutes.
        if (counterValue[14] >= 450 && PlayerPrefs.GetInt("ChristianiaDenmarkCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 1)
        {
            PlayerPrefs.SetInt("ChristianiaDenmarkCount", PlayerPrefs.GetInt("ChristianiaDenmarkCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[14].gameObject.SetActive(true);
            counterValue[14] = 0;
        }
        // The threshold drops by 40 ticks from index 14 to index 15. Every other step in the table
        // is 30 ticks.
        if (counterValue[15] >= 410 && PlayerPrefs.GetInt("TarijaBoliviaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 1)
        {
            PlayerPrefs.SetInt("TarijaBoliviaCount", PlayerPrefs.GetInt("TarijaBoliviaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[15].gameObject.SetActive(true);
            counterValue[15] = 0;
        }
        if (counterValue[16] >= 380 && PlayerPrefs.GetInt("HelsinkiFinlandCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 1)
        {
            PlayerPrefs.SetInt("HelsinkiFinlandCount", PlayerPrefs.GetInt("HelsinkiFinlandCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[16].gameObject.SetActive(true);
            counterValue[16] = 0;
        }
        if (counterValue[17] >= 350 && PlayerPrefs.GetInt("DhakaBangladeshCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 1)
        {
            PlayerPrefs.SetInt("DhakaBangladeshCount", PlayerPrefs.GetInt("DhakaBangladeshCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[17].gameObject.SetActive(true);
            counterValue[17] = 0;
        }
        if (counterValue[18] >= 320 && PlayerPrefs.GetInt("RomeItalyCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 1)
        {
            PlayerPrefs.SetInt("RomeItalyCount", PlayerPrefs.GetInt("RomeItalyCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[18].gameObject.SetActive(true);
            counterValue[18] = 0;
        }
        if (counterValue[19] >= 290 && PlayerPrefs.GetInt("TijuanaMexicoCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1)
        {
            PlayerPrefs.SetInt("TijuanaMexicoCount", PlayerPrefs.GetInt("TijuanaMexicoCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[19].gameObject.SetActive(true);
            counterValue[19] = 0;
        }
        if (counterValue[20] >= 260 && PlayerPrefs.GetInt("KathmanduNepalCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 1)
        {
            PlayerPrefs.SetInt("KathmanduNepalCount", PlayerPrefs.GetInt("KathmanduNepalCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[20].gameObject.SetActive(true);
            counterValue[20] = 0;
        }
        // Index 21 grants every 230 ticks, just under four minutes.
        if (counterValue[21] >= 230 && PlayerPrefs.GetInt("KarachiPakistanCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1)
        {
            PlayerPrefs.SetInt("KarachiPakistanCount", PlayerPrefs.GetInt("KarachiPakistanCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[21].gameObject.SetActive(true);
            counterValue[21] = 0;
        }
        if (counterValue[22] >= 200 && PlayerPrefs.GetInt("GranadaSpainCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1)
        {
            PlayerPrefs.SetInt("GranadaSpainCount", PlayerPrefs.GetInt("GranadaSpainCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[22].gameObject.SetActive(true);
            counterValue[22] = 0;
        }
        if (counterValue[23] >= 170 && PlayerPrefs.GetInt("PhuketThailandCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 1)
        {
            PlayerPrefs.SetInt("PhuketThailandCount", PlayerPrefs.GetInt("PhuketThailandCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[23].gameObject.SetActive(true);
            counterValue[23] = 0;
        }
        if (counterValue[24] >= 140 && PlayerPrefs.GetInt("CairoEgyptCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 1)
        {
            PlayerPrefs.SetInt("CairoEgyptCount", PlayerPrefs.GetInt("CairoEgyptCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[24].gameObject.SetActive(true);
            counterValue[24] = 0;
        }
        if (counterValue[25] >= 110 && PlayerPrefs.GetInt("CavitePhillipinesCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
        {
            PlayerPrefs.SetInt("CavitePhillipinesCount", PlayerPrefs.GetInt("CavitePhillipinesCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[25].gameObject.SetActive(true);
            counterValue[25] = 0;
        }
        if (counterValue[26] >= 80 && PlayerPrefs.GetInt("CaracasVenezuelaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 1)
        {
            PlayerPrefs.SetInt("CaracasVenezuelaCount", PlayerPrefs.GetInt("CaracasVenezuelaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[26].gameObject.SetActive(true);
            counterValue[26] = 0;
        }
        if (counterValue[27] >= 50 && PlayerPrefs.GetInt("TunisTunisiaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 1)
        {
            PlayerPrefs.SetInt("TunisTunisiaCount", PlayerPrefs.GetInt("TunisTunisiaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[27].gameObject.SetActive(true);
            counterValue[27] = 0;
        }
        // Index 28 has the shortest wait, 20 ticks per count. From 0 it reaches its cap of 20
        // after 400 ticks, under seven minutes.
        if (counterValue[28] >= 20 && PlayerPrefs.GetInt("MogadishuSomaliaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 1)
        {
            PlayerPrefs.SetInt("MogadishuSomaliaCount", PlayerPrefs.GetInt("MogadishuSomaliaCount") + 1);
            GameManager.instance.TerritoryNotifyObjects[28].gameObject.SetActive(true);
            counterValue[28] = 0;
        }








        // Starting the next run by name lets the StopCoroutine call in Update find and stop it. A
        // string call to StopCoroutine does not stop a coroutine started with the IEnumerator
        // overload.
        StartCoroutine("StartCounter");
    }


    /// <summary>
    /// Called from OnApplicationPause(true) and public for other callers. It stores the moment of
    /// pausing and re-arms the away credit, so each pause leads to at most one credit on a later
    /// focus.
    /// </summary>
    public void GoToMinimize()
    {

        // ToBinary packs the DateTime, including its local kind, into a long. The long is saved as
        // text because PlayerPrefs has no long type, and GoToMaximize reads it back with
        // Convert.ToInt64 and FromBinary. A second pause before any credited focus overwrites the
        // first timestamp, so only the latest pause is measured.
        PlayerPrefs.SetString("sysStringcomment", System.DateTime.Now.ToBinary().ToString());
        awayToCredit = true;
    }

    /// <summary>
    /// Called from OnApplicationFocus(true). It turns the seconds since the saved pause into whole
    /// grants per territory, using the same thresholds and caps as the tick loop, and writes the
    /// results straight into the count prefs.
    /// </summary>
    public void GoToMaximize()
    {
        // The offline credit runs only when the "timeronlyonce" pref is at least 1 and
        // newGamePopupNoValueComment is not true, and only once after each pause. Otherwise
        // nothing is read, and the saved timestamp stays as it is.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1 && newGamePopupNoValueComment != true && awayToCredit)
        {
            // Set to false before the credit is computed, so only GoToMinimize can arm it again.
            awayToCredit = false;
            currentDate = System.DateTime.Now;
            // The saved string must parse as a long, since Convert.ToInt64 throws on anything
            // else.
            long savedTime = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringcomment"));
            // This local hides the field of the same name, and the subtraction below uses the
            // local.
            System.DateTime oldDate = System.DateTime.FromBinary(savedTime);
            System.TimeSpan difference = currentDate.Subtract(oldDate);
            // The elapsed time is cut to whole seconds, so 899.9 seconds becomes 899. A clock set
            // back between pause and focus counts as no time away.
            totaltimeDivide = System.Math.Max(0, (int)difference.TotalSeconds);

            // Index 0 is credited only while its count is below 10 and its level is at least 1. A
            // territory already at its cap is skipped entirely, so its notification is not shown
            // from here.
            if (PlayerPrefs.GetInt("MoscowRussiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 1)
            {
                // Integer division drops the remainder, and the remainder is not kept anywhere.
                // With 1000 seconds away, 1000 / 870 gives 1 grant, and the other 130 seconds add
                // nothing to counterValue[0].
                int divide = totaltimeDivide / 870;
                // Worked example: a count of 4 with 3000 seconds away gives 4 + 3 = 7, which is
                // under the cap and saved as is. With 9000 seconds away it gives 4 + 10 = 14,
                // which the branch below clamps to 10.
                int combineValue = PlayerPrefs.GetInt("MoscowRussiaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("MoscowRussiaCount", 10);
                }
                else
                {
                    // The pref is rewritten even when divide is 0, which leaves the same value in
                    // place.
                    PlayerPrefs.SetInt("MoscowRussiaCount", combineValue);
                }
                // The notification depends on the raw quotient, not on how much was actually
                // added. A count of 9 with a quotient of 5 gains only 1 but still shows the
                // notification.
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[0].gameObject.SetActive(true);
                }

            }

            // Index 1 uses 840 seconds per grant, so an hour away, 3600 seconds, gives 4 grants.
            if (PlayerPrefs.GetInt("SanJoseCostaRicaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 1)
            {
                int divide = totaltimeDivide / 840;
                int combineValue = PlayerPrefs.GetInt("SanJoseCostaRicaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("SanJoseCostaRicaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("SanJoseCostaRicaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[1].gameObject.SetActive(true);
                }

            }

            if (PlayerPrefs.GetInt("LondonUnitedKingdomCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 1)
            {
                int divide = totaltimeDivide / 810;
                int combineValue = PlayerPrefs.GetInt("LondonUnitedKingdomCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("LondonUnitedKingdomCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("LondonUnitedKingdomCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[2].gameObject.SetActive(true);
                }
            }
            // Index 3 uses 780 seconds. From a count of 0, 7800 seconds away, just over two hours,
            // fills the cap of 10 in one focus.
            if (PlayerPrefs.GetInt("HavanaCubaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1)
            {
                int divide = totaltimeDivide / 780;
                int combineValue = PlayerPrefs.GetInt("HavanaCubaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("HavanaCubaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("HavanaCubaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[3].gameObject.SetActive(true);
                }
            }
            // Index 4 uses 750 seconds. 1499 seconds away gives 1 grant, and 1500 seconds gives 2.
            if (PlayerPrefs.GetInt("AthensGreeceCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1)
            {
                int divide = totaltimeDivide / 750;
                int combineValue = PlayerPrefs.GetInt("AthensGreeceCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("AthensGreeceCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("AthensGreeceCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[4].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("TokyoJapanCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1)
            {
                int divide = totaltimeDivide / 720;
                int combineValue = PlayerPrefs.GetInt("TokyoJapanCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("TokyoJapanCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("TokyoJapanCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[5].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("SanFranciscoUSACount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1)
            {
                int divide = totaltimeDivide / 690;
                int combineValue = PlayerPrefs.GetInt("SanFranciscoUSACount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("SanFranciscoUSACount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("SanFranciscoUSACount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[6].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("VancouverCanadaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1)
            {
                int divide = totaltimeDivide / 660;
                int combineValue = PlayerPrefs.GetInt("VancouverCanadaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("VancouverCanadaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("VancouverCanadaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[7].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("KingstonJamaicaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1)
            {
                int divide = totaltimeDivide / 630;
                int combineValue = PlayerPrefs.GetInt("KingstonJamaicaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("KingstonJamaicaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("KingstonJamaicaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[8].gameObject.SetActive(true);
                }
            }
            // Index 9 uses 600 seconds. A full day away, 86400 seconds, gives 144 grants, which
            // the clamp cuts to whatever brings the count to 10.
            if (PlayerPrefs.GetInt("DublinIrelandCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1)
            {
                int divide = totaltimeDivide / 600;
                int combineValue = PlayerPrefs.GetInt("DublinIrelandCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("DublinIrelandCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("DublinIrelandCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[9].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("BronxNewYorkCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1)
            {
                int divide = totaltimeDivide / 570;
                int combineValue = PlayerPrefs.GetInt("BronxNewYorkCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("BronxNewYorkCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("BronxNewYorkCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[10].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("NewDelhiIndiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1)
            {
                int divide = totaltimeDivide / 540;
                int combineValue = PlayerPrefs.GetInt("NewDelhiIndiaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("NewDelhiIndiaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("NewDelhiIndiaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[11].gameObject.SetActive(true);
                }
            }
            // Index 12 uses 510 seconds. 509 seconds away gives 0, so the count is unchanged and
            // no notification is shown.
            if (PlayerPrefs.GetInt("BerlinGermanyCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1)
            {
                int divide = totaltimeDivide / 510;
                int combineValue = PlayerPrefs.GetInt("BerlinGermanyCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("BerlinGermanyCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("BerlinGermanyCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[12].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("BaliIndonesiaCount") < 10 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 1)
            {
                int divide = totaltimeDivide / 480;
                int combineValue = PlayerPrefs.GetInt("BaliIndonesiaCount") + divide;
                if (combineValue >= 10)
                {
                    PlayerPrefs.SetInt("BaliIndonesiaCount", 10);
                }
                else
                {
                    PlayerPrefs.SetInt("BaliIndonesiaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[13].gameObject.SetActive(true);
                }
            }
            // From here to index 28, the guard, the clamp test and the clamp value all use 20,
            // matching the tick loop's cap for these indexes.
            if (PlayerPrefs.GetInt("ChristianiaDenmarkCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 1)
            {
                // Index 14 uses 450 seconds, so 30 minutes away, 1800 seconds, gives 4 grants.
                int divide = totaltimeDivide / 450;
                int combineValue = PlayerPrefs.GetInt("ChristianiaDenmarkCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("ChristianiaDenmarkCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("ChristianiaDenmarkCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[14].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("TarijaBoliviaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 1)
            {
                int divide = totaltimeDivide / 410;
                int combineValue = PlayerPrefs.GetInt("TarijaBoliviaCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("TarijaBoliviaCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("TarijaBoliviaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[15].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("HelsinkiFinlandCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 1)
            {
                int divide = totaltimeDivide / 380;
                int combineValue = PlayerPrefs.GetInt("HelsinkiFinlandCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("HelsinkiFinlandCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("HelsinkiFinlandCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[16].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("DhakaBangladeshCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 1)
            {

                // Index 17 uses 350 seconds. For a count already at 19, any quotient of 1 or more
                // lands on the cap of 20.
                int divide = totaltimeDivide / 350;
                int combineValue = PlayerPrefs.GetInt("DhakaBangladeshCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("DhakaBangladeshCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("DhakaBangladeshCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[17].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("RomeItalyCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 1)
            {
                int divide = totaltimeDivide / 320;
                int combineValue = PlayerPrefs.GetInt("RomeItalyCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("RomeItalyCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("RomeItalyCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[18].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("TijuanaMexicoCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1)
            {
                int divide = totaltimeDivide / 290;
                int combineValue = PlayerPrefs.GetInt("TijuanaMexicoCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("TijuanaMexicoCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("TijuanaMexicoCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[19].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("KathmanduNepalCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 1)
            {
                int divide = totaltimeDivide / 260;
                int combineValue = PlayerPrefs.GetInt("KathmanduNepalCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("KathmanduNepalCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("KathmanduNepalCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[20].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("KarachiPakistanCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1)
            {
                int divide = totaltimeDivide / 230;
                int combineValue = PlayerPrefs.GetInt("KarachiPakistanCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("KarachiPakistanCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("KarachiPakistanCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[21].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("GranadaSpainCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1)
            {
                // Index 22 uses 200 seconds, so ten minutes away, 600 seconds, gives 3 grants.
                int divide = totaltimeDivide / 200;
                int combineValue = PlayerPrefs.GetInt("GranadaSpainCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("GranadaSpainCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("GranadaSpainCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[22].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("PhuketThailandCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 1)
            {
                int divide = totaltimeDivide / 170;
                int combineValue = PlayerPrefs.GetInt("PhuketThailandCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("PhuketThailandCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("PhuketThailandCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[23].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("CairoEgyptCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 1)
            {
                int divide = totaltimeDivide / 140;
                int combineValue = PlayerPrefs.GetInt("CairoEgyptCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("CairoEgyptCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("CairoEgyptCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[24].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("CavitePhillipinesCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
            {
                // Index 25 uses 110 seconds. A count of 0 needs 2200 seconds away, about 37
                // minutes, to reach 20.
                int divide = totaltimeDivide / 110;
                int combineValue = PlayerPrefs.GetInt("CavitePhillipinesCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("CavitePhillipinesCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("CavitePhillipinesCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[25].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("CaracasVenezuelaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 1)
            {
                int divide = totaltimeDivide / 80;
                int combineValue = PlayerPrefs.GetInt("CaracasVenezuelaCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("CaracasVenezuelaCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("CaracasVenezuelaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[26].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("TunisTunisiaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 1)
            {
                int divide = totaltimeDivide / 50;
                int combineValue = PlayerPrefs.GetInt("TunisTunisiaCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("TunisTunisiaCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("TunisTunisiaCount", combineValue);
                }
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[27].gameObject.SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("MogadishuSomaliaCount") < 20 && int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 1)
            {
                // Index 28 has the shortest interval. With 125 seconds away, 125 / 20 gives 6, so
                // a count of 17 becomes 23, is clamped to 20, and the notification is shown.
                int divide = totaltimeDivide / 20;
                int combineValue = PlayerPrefs.GetInt("MogadishuSomaliaCount") + divide;
                if (combineValue >= 20)
                {
                    PlayerPrefs.SetInt("MogadishuSomaliaCount", 20);
                }
                else
                {
                    PlayerPrefs.SetInt("MogadishuSomaliaCount", combineValue);
                }
                // As with every index, this credit leaves counterValue untouched. A territory can
                // therefore also get a tick grant soon after an away grant if its counter was
                // already near the threshold.
                if (divide >= 1)
                {
                    GameManager.instance.TerritoryNotifyObjects[28].gameObject.SetActive(true);
                }
            }



        }
    }

}
