/*
 * Credits idle income into the "earnedvalue" PlayerPrefs key, both while the game runs and for
 * time spent away. A one-second coroutine restarts itself after each tick. Every sixty ticks it
 * adds a per-minute share of "totalhrs", plus optional percentage bonuses, and each tick it clamps
 * the total at "totalcapacity" and updates the farm bar and notification on GameManager. A pause
 * stores a timestamp in "sysString", and the next focus credits the whole minutes since then and
 * renews the stamp. Amounts live in PlayerPrefs as BigInteger text, so each read parses and each
 * write stores a decimal string.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Numerics;
public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; whichever instance woke last is the one other scripts reach.
    /// </summary>
    public static CountDownTimer instance;
    /// <summary>
    /// Seconds since the last minute credit. It is reset only inside the positive capacity and rate
    /// branch, so it keeps rising while either is zero and credits on the first tick once both are
    /// positive.
    /// </summary>
    public int counterValue;
     DateTime currentDate;
     DateTime oldDate;
    int totaltimeDivide;
    /// <summary>
    /// Setting this to true makes the next Update restart the counter coroutine.
    /// </summary>
    public bool activatetimer = false;

     BigInteger amountPerMinute = 0;
     BigInteger newEarnedValue = 0;
     BigInteger earnedTimesPercent=0;
     BigInteger minuteBonus =0;
     BigInteger earnedTimesOperationPercent = 0;
     BigInteger operationBonus=0;
    public bool newGamePopupNoValue;
    // True while time away is still to be credited: from launch, for the time since the last
    // session, and again from each pause. A focus that follows no pause credits nothing.
    bool awayToCredit = true;
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        activatetimer = true;

        // Both keys must already hold integer text, because BigInteger.Parse throws otherwise.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {
            GameManager.instance.FarmClick();
        }

       


        
    }

    void Update()
    {

        if (activatetimer == true)
        {
            // Stopping by name first keeps a single counter chain alive. This works because the
            // chain is always started with the same string.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {

        // Only the pause side records the time; the credit for the time away comes later through
        // focus.
        if (isGamePause)
        {
            GoToMinimize();
        }





    }

    void OnApplicationFocus(bool isGameFocus)
    {

        if (isGameFocus)

            GoToMaximize();

    }

   

   
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue++;

        

        if ((BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > 0) && (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > 0)) 
        {
            if (counterValue >= 60)
            {
             
                  if(PlayerPrefs.GetInt("bongBarValue2") >0)
                    {
                        // Bonus is a percentage of the current stored value, for example 1000 at
                        // 10 percent gives 100. If the bar value is zero, there is no bonus.
                        earnedTimesPercent=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                        minuteBonus=BigInteger.Divide(earnedTimesPercent,BigInteger.Parse("100"));
                    }
                    else
                    {
                        minuteBonus=0;
                    }
                    if (PlayerPrefs.GetInt("operationCapacityplusseventeen") == 1 || PlayerPrefs.GetInt("operationCapacityplusseven") == 1 || PlayerPrefs.GetInt("operationCapacityplustwo") == 1)
                    {
                         // Same percent rule as the bar bonus, using "operationCapacityvalue",
                         // when any one of the three flags is 1. Both bonuses are taken from the
                         // total before this minute's credit.
                         earnedTimesOperationPercent=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(PlayerPrefs.GetInt("operationCapacityvalue").ToString()));
                        operationBonus=BigInteger.Divide(earnedTimesOperationPercent,BigInteger.Parse("100"));
                    }
                    else
                    {
                        operationBonus=0;
                    }

                   

                    // Integer division: 3600 gives 60 per minute, and any rate under 60 gives 0.
                    amountPerMinute = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60")); 

                   
                         // With 1000 earned, a rate of 600, and 10 and 5 percent bonuses: 1000 +
                         // 10 + 100 + 50 = 1160.
                         newEarnedValue =BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + amountPerMinute+ minuteBonus+operationBonus;
                      PlayerPrefs.SetString("earnedvalue",newEarnedValue.ToString());

                        // Bar length runs from 0 to 125 in proportion to capacity: 1160 of 2000
                        // gives 72 after integer division.
                        BigInteger scaledEarned= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse("125"));
                        BigInteger barWidth=  BigInteger.Divide(scaledEarned, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                       GameManager.instance.farmindicator.transform.localScale = new Vector3(int.Parse( barWidth.ToString()), 1, 1);  

                 
                counterValue = 0;
            }

            // Checked on every tick, not only on minute ticks, so a total pushed past capacity,
            // here or by the away credit, is cut back within a second.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                GameManager.instance.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                GameManager.instance.farmNotification.SetActive(true);
            }
        
            else
            {
               GameManager.instance.farmNotification.SetActive(false);
            }
        }
        // Each run starts the next one, so the counter ticks about once a second until it is
        // stopped by name.
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
       PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
       awayToCredit = true;
    }

        public void GoToMaximize()
        {
            // This is skipped until "timeronlyonce" is set and while the new-game popup flag is
            // set, and when no pause came since the last credit. In that case the timestamp is not
            // refreshed either.
            if (PlayerPrefs.GetInt("timeronlyonce") >= 1 && !newGamePopupNoValue && awayToCredit)
            {
                    awayToCredit = false;
                    currentDate = System.DateTime.Now;
                    long savedTime = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
                    oldDate = DateTime.FromBinary(savedTime);
                    // Truncated to whole seconds; a clock set backwards gives a negative value,
                    // which credits nothing.
                    totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;

                    if ((BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > 0) && (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > 0)) 
                    {
                        amountPerMinute = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60")); 

                        // Strictly greater, so exactly 60 seconds away credits nothing.
                        if (totaltimeDivide > 60)
                        {
                           
                                // Only whole minutes count and no bonuses apply: 185 seconds
                                // credits 3 × amountPerMinute, and the 5 seconds left over are
                                // dropped when the stamp is renewed.
                                newEarnedValue =BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) +  amountPerMinute * (totaltimeDivide / 60);
                            PlayerPrefs.SetString("earnedvalue",newEarnedValue.ToString());
                        }
                        totaltimeDivide = 0;
                    }
                    PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
            }
            

        }
    
}
