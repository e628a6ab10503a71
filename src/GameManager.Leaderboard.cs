/*
 * Turns the saved "gamescore" into a leaderboard rank, lays out the rows to match and then briefly
 * keeps the player's row centred. leaderBoardCalculation parses the score as a BigInteger and
 * walks a descending ladder of 60 thresholds. The first branch that matches writes a localPosition
 * and a rank label for each of the 61 entries in LeaderBoardObjects and leaderBoardRankLabels. It
 * ends by starting UICenterOnChildfunction, which waits half a second and then disables the
 * UICenterOnChild on the player's entry. The Vector3 and Random aliases settle which type is
 * meant, since System.Numerics and System also declare types with those names.
 */
using System;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Random = UnityEngine.Random;
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Lays out the leaderboard as 61 rows spaced 140 units apart, with y = -140 * row and x and z
    /// kept at 0 in the parent's local space. Indices 0 to 59 are the preset rivals in fixed order
    /// and index 60 is the player's entry. For a player rank r (1 to 61), rivals 0 to r-2 keep rows
    /// 0 to r-2 and labels #1 to #(r-1). The player takes row r-1 and label #r. Rivals r-1 to 59
    /// move down one row to y = -140 * (i + 1) with label #(i + 2). Both arrays therefore need at
    /// least 61 elements.
    /// </summary>
    private void leaderBoardCalculation()
        {
        // The saved "gamescore" string must hold a decimal integer, since BigInteger.Parse throws
        // on anything else. If it throws, nothing is moved and the centring coroutine at the end
        // never starts. The tests run from the highest threshold down and the first match wins, so
        // each threshold must stay below the one before it or its branch can never be reached.
        // Each uses >=, so a score equal to a threshold places the player above that rival.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820100000000000000000000000000000000000000000000"))
        {
            // Passing the top threshold puts the player's entry in row 0 at y = 0.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, 0, 0);
            // The label is "# " plus the number, with a space after the sign, the same form the
            // loops build with "# " + (i + 2). If the format changes, keep both forms alike.
            leaderBoardRankLabels[60].text = "# 1";
            // Every rival shifts down one row here, so rival 59 ends at y = -140 * 60 = -8400 with
            // label #61.
            for (int i = 0; i < 60; i++)
            {
                // Row i + 1 leaves row 0 free for the player, e.g. rival 0 goes to y = -140 and
                // rival 1 to y = -280.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                // Labels run one ahead of the array index because the player holds #1: rival 0
                // shows "# 2" and rival 59 shows "# 61".
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25470000000000000000000000000000000000000000"))
        {
            // The loop runs once, so only rival 0 stays above the player, at y = 0 with label #1.
            for (int i = 0; i < 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Row 1, directly under rival 0, which keeps the 140-unit spacing without gaps or
            // overlaps.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140, 0);
            leaderBoardRankLabels[60].text = "# 2";
            // The shift starts at index 1 because rival 0 already sits above the player. Starting
            // at 0 would put rival 0 in row 1, on top of the player's entry.
            for (int i = 1; i < 60; i++)
            {
                // Rival 1 lands at y = -280 with #3, and rival 59 at y = -8400 with #61.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1460000000000000000000000000000000"))
        {
            // The number of rivals kept in place always equals the player's rank minus one. Here
            // two rivals stay above and the player shows #3.
            for (int i = 0; i < 2; i++)
            {
                // Rival 0 goes to y = 0 with #1 and rival 1 to y = -140 with #2.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Row 2 is written as -140 * 2, the count of rivals above, rather than -140 * (rank -
            // 1). Both give -280.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 2, 0);
            leaderBoardRankLabels[60].text = "# 3";
            // This start index must match the bound of the loop above so each rival index 0 to 59
            // is written exactly once. If the two differ, a rival either keeps its old position
            // and label or gets two writes.
            for (int i = 2; i < 60; i++)
            {
                // Rival 2, the first below the player, goes to y = -420 with label #4.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000"))
        {
            // Scores of at least 50000000000000000000000000000000 and below
            // 1460000000000000000000000000000000 reach this branch. Rivals 0 to 2 stay at y = 0,
            // -140 and -280 with #1 to #3. The player follows at y = -420 as #4, and rival 3 drops
            // to y = -560 as #5.
            for (int i = 0; i < 3; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 3, 0);
            leaderBoardRankLabels[60].text = "# 4";
            for (int i = 3; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25070000000000000000000000000000"))
        {
            // Scores of at least 25070000000000000000000000000000 and below
            // 50000000000000000000000000000000. Four rivals keep rows 0 to 3, down to y = -420.
            // The player sits at y = -560 with #5, and rival 4 moves to y = -700 with #6.
            for (int i = 0; i < 4; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 4, 0);
            leaderBoardRankLabels[60].text = "# 5";
            for (int i = 4; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12300000000000000000000000000000"))
        {
            // Scores of at least 12300000000000000000000000000000 and below
            // 25070000000000000000000000000000. Rivals 0 to 4 reach down to y = -560. The player
            // takes y = -700 as #6, and rival 5 goes to y = -840 as #7.
            for (int i = 0; i < 5; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 5, 0);
            leaderBoardRankLabels[60].text = "# 6";
            for (int i = 5; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1250000000000000000000000000000"))
        {
            // Scores of at least 1250000000000000000000000000000 and below
            // 12300000000000000000000000000000. Rivals 0 to 5 reach down to y = -700. The player
            // is at y = -840 with #7, and rival 6 moves to y = -980 with #8.
            for (int i = 0; i < 6; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 6, 0);
            leaderBoardRankLabels[60].text = "# 7";
            for (int i = 6; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000"))
        {
            // Scores of at least 500000000000000000000000000000 and below
            // 1250000000000000000000000000000. Rivals 0 to 6 reach down to y = -840. The player is
            // at y = -980 with #8, and rival 7 shifts to y = -1120 with #9.
            for (int i = 0; i < 7; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 7, 0);
            leaderBoardRankLabels[60].text = "# 8";
            for (int i = 7; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("280000000000000000000"))
        {
            // Scores of at least 280000000000000000000 and below 500000000000000000000000000000, a
            // far wider band than its neighbours. Rivals 0 to 7 reach down to y = -980. The player
            // is at y = -1120 with #9, and rival 8 moves to y = -1260 with #10.
            for (int i = 0; i < 8; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 8, 0);
            leaderBoardRankLabels[60].text = "# 9";
            for (int i = 8; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("150000000000"))
        {
            // Nine rivals stay at rows 0 to 8, with labels #1 to #9, from y = 0 down to y = -1120.
            for (int i = 0; i < 9; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player sits at y = -140 * 9 = -1260 with label #10, one row below rival 8.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 9, 0);
            leaderBoardRankLabels[60].text = "# 10";
            // Rival 9 moves from row 9 to row 10 (y = -1400) and shows #11. Rival 59 ends at y =
            // -8400 with #61.
            for (int i = 9; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("77100000000"))
        {
            // Scores from 77100000000 to 149999999999. Rivals 0 to 9 reach down to y = -1260. The
            // player sits at y = -1400 with #11, and rival 10 drops to y = -1540 with #12.
            for (int i = 0; i < 10; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 10, 0);
            leaderBoardRankLabels[60].text = "# 11";
            for (int i = 10; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("64000000000"))
        {
            // Scores from 64000000000 to 77099999999. Rivals 0 to 10 reach down to y = -1400. The
            // player is at y = -1540 as #12, and rival 11 moves to y = -1680 as #13.
            for (int i = 0; i < 11; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 11, 0);
            leaderBoardRankLabels[60].text = "# 12";
            for (int i = 11; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("53800000000"))
        {
            // Scores from 53800000000 to 63999999999. Twelve rivals fill rows 0 to 11, ending at y
            // = -1540. The player takes y = -1680 with #13, and rival 12 goes to y = -1820 with
            // #14.
            for (int i = 0; i < 12; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 12, 0);
            leaderBoardRankLabels[60].text = "# 13";
            for (int i = 12; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("46000000000"))
        {
            // Scores from 46000000000 to 53799999999. Rivals 0 to 12 reach down to y = -1680. The
            // player is at y = -1820 with #14, and rival 13 shifts to y = -1960 with #15.
            for (int i = 0; i < 13; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 13, 0);
            leaderBoardRankLabels[60].text = "# 14";
            for (int i = 13; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("40600000000"))
        {
            // Scores from 40600000000 to 45999999999. Rivals 0 to 13 reach down to y = -1820. The
            // player lands at y = -1960 as #15, and rival 14 at y = -2100 as #16.
            for (int i = 0; i < 14; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 14, 0);
            leaderBoardRankLabels[60].text = "# 15";
            for (int i = 14; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("35000000000"))
        {
            // Scores from 35000000000 to 40599999999. Fifteen rivals end at y = -1960. The player
            // is at y = -2100 with #16, and rival 15 moves to y = -2240 with #17.
            for (int i = 0; i < 15; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 15, 0);
            leaderBoardRankLabels[60].text = "# 16";
            for (int i = 15; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("32400000000"))
        {
            // Scores from 32400000000 to 34999999999. Rivals 0 to 15 reach down to y = -2100. The
            // player is at y = -2240 with #17, and rival 16 goes to y = -2380 with #18.
            for (int i = 0; i < 16; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 16, 0);
            leaderBoardRankLabels[60].text = "# 17";
            for (int i = 16; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("29900000000"))
        {
            // Scores from 29900000000 to 32399999999. Rivals 0 to 16 reach down to y = -2240. The
            // player is at y = -2380 as #18, and rival 17 drops to y = -2520 as #19.
            for (int i = 0; i < 17; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 17, 0);
            leaderBoardRankLabels[60].text = "# 18";
            for (int i = 17; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25800000000"))
        {
            // Scores from 25800000000 to 29899999999. Rivals 0 to 17 reach down to y = -2380. The
            // player takes y = -2520 with #19, and rival 18 moves to y = -2660 with #20.
            for (int i = 0; i < 18; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 18, 0);
            leaderBoardRankLabels[60].text = "# 19";
            for (int i = 18; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("21600000000"))
        {
            // Scores from 21600000000 to 25799999999. Rivals 0 to 18 reach down to y = -2520. The
            // player is at y = -2660 with #20, and rival 19 shifts to y = -2800 with #21.
            for (int i = 0; i < 19; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 19, 0);
            leaderBoardRankLabels[60].text = "# 20";
            for (int i = 19; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("20100000000"))
        {
            // Scores from 20100000000 to 21599999999. Twenty rivals end at y = -2660. The player
            // is at y = -2800 as #21, and rival 20 goes to y = -2940 as #22.
            for (int i = 0; i < 20; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 20, 0);
            leaderBoardRankLabels[60].text = "# 21";
            for (int i = 20; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("18100000000"))
        {
            // Scores from 18100000000 to 20099999999. Rivals 0 to 20 reach down to y = -2800. The
            // player takes y = -2940 with #22, and rival 21 moves to y = -3080 with #23.
            for (int i = 0; i < 21; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 21, 0);
            leaderBoardRankLabels[60].text = "# 22";
            for (int i = 21; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("17400000000"))
        {
            // Scores from 17400000000 to 18099999999. Rivals 0 to 21 reach down to y = -2940. The
            // player is at y = -3080 with #23, and rival 22 drops to y = -3220 with #24.
            for (int i = 0; i < 22; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 22, 0);
            leaderBoardRankLabels[60].text = "# 23";
            for (int i = 22; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("14700000000"))
        {
            // Scores from 14700000000 to 17399999999. Rivals 0 to 22 reach down to y = -3080. The
            // player is at y = -3220 as #24, and rival 23 goes to y = -3360 as #25.
            for (int i = 0; i < 23; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 23, 0);
            leaderBoardRankLabels[60].text = "# 24";
            for (int i = 23; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13900000000"))
        {
            // Scores from 13900000000 to 14699999999. Rivals 0 to 23 reach down to y = -3220. The
            // player takes y = -3360 with #25, and rival 24 shifts to y = -3500 with #26.
            for (int i = 0; i < 24; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 24, 0);
            leaderBoardRankLabels[60].text = "# 25";
            for (int i = 24; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12400000000"))
        {
            // Scores from 12400000000 to 13899999999. Twenty-five rivals end at y = -3360. The
            // player is at y = -3500 with #26, and rival 25 moves to y = -3640 with #27.
            for (int i = 0; i < 25; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 25, 0);
            leaderBoardRankLabels[60].text = "# 26";
            for (int i = 25; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("11200000000"))
        {
            // Scores from 11200000000 to 12399999999. Rivals 0 to 25 reach down to y = -3500. The
            // player is at y = -3640 as #27, and rival 26 goes to y = -3780 as #28.
            for (int i = 0; i < 26; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 26, 0);
            leaderBoardRankLabels[60].text = "# 27";
            for (int i = 26; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10300000000"))
        {
            // Scores from 10300000000 to 11199999999. Rivals 0 to 26 reach down to y = -3640. The
            // player takes y = -3780 with #28, and rival 27 drops to y = -3920 with #29.
            for (int i = 0; i < 27; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 27, 0);
            leaderBoardRankLabels[60].text = "# 28";
            for (int i = 27; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("9200000000"))
        {
            // Scores from 9200000000 to 10299999999. Rivals 0 to 27 reach down to y = -3780. The
            // player is at y = -3920 with #29, and rival 28 moves to y = -4060 with #30.
            for (int i = 0; i < 28; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 28, 0);
            leaderBoardRankLabels[60].text = "# 29";
            for (int i = 28; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("8200000000"))
        {
            // Scores from 8200000000 to 9199999999. Rivals 0 to 28 reach down to y = -3920. The
            // player is at y = -4060 as #30, and rival 29 shifts to y = -4200 as #31.
            for (int i = 0; i < 29; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 29, 0);
            leaderBoardRankLabels[60].text = "# 30";
            for (int i = 29; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6900000000"))
        {
            // Scores from 6900000000 to 8199999999. Thirty rivals end at y = -4060. The player
            // takes y = -4200 with #31, and rival 30 goes to y = -4340 with #32.
            for (int i = 0; i < 30; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 30, 0);
            leaderBoardRankLabels[60].text = "# 31";
            for (int i = 30; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5700000000"))
        {
            // Scores from 5700000000 to 6899999999. Rivals 0 to 30 reach down to y = -4200. The
            // player is at y = -4340 with #32, and rival 31 moves to y = -4480 with #33.
            for (int i = 0; i < 31; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 31, 0);
            leaderBoardRankLabels[60].text = "# 32";
            for (int i = 31; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4900000000"))
        {
            // Scores from 4900000000 to 5699999999. Rivals 0 to 31 reach down to y = -4340. The
            // player is at y = -4480 as #33, and rival 32 drops to y = -4620 as #34.
            for (int i = 0; i < 32; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 32, 0);
            leaderBoardRankLabels[60].text = "# 33";
            for (int i = 32; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3900000000"))
        {
            // Scores from 3900000000 to 4899999999. Rivals 0 to 32 reach down to y = -4480. The
            // player takes y = -4620 with #34, and rival 33 goes to y = -4760 with #35.
            for (int i = 0; i < 33; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 33, 0);
            leaderBoardRankLabels[60].text = "# 34";
            for (int i = 33; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3400000000"))
        {
            // Scores from 3400000000 to 3899999999. Rivals 0 to 33 reach down to y = -4620. The
            // player is at y = -4760 with #35, and rival 34 shifts to y = -4900 with #36.
            for (int i = 0; i < 34; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 34, 0);
            leaderBoardRankLabels[60].text = "# 35";
            for (int i = 34; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2880000000"))
        {
            // Scores from 2880000000 to 3399999999. Thirty-five rivals end at y = -4760. The
            // player is at y = -4900 as #36, and rival 35 moves to y = -5040 as #37.
            for (int i = 0; i < 35; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 35, 0);
            leaderBoardRankLabels[60].text = "# 36";
            for (int i = 35; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1800000000"))
        {
            // Scores from 1800000000 to 2879999999. Rivals 0 to 35 reach down to y = -4900. The
            // player takes y = -5040 with #37, and rival 36 goes to y = -5180 with #38.
            for (int i = 0; i < 36; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 36, 0);
            leaderBoardRankLabels[60].text = "# 37";
            for (int i = 36; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1200000000"))
        {
            // Scores from 1200000000 to 1799999999. Rivals 0 to 36 reach down to y = -5040. The
            // player is at y = -5180 with #38, and rival 37 drops to y = -5320 with #39.
            for (int i = 0; i < 37; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 37, 0);
            leaderBoardRankLabels[60].text = "# 38";
            for (int i = 37; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820000000"))
        {
            // Scores from 820000000 to 1199999999. Rivals 0 to 37 reach down to y = -5180. The
            // player is at y = -5320 as #39, and rival 38 moves to y = -5460 as #40.
            for (int i = 0; i < 38; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 38, 0);
            leaderBoardRankLabels[60].text = "# 39";
            for (int i = 38; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("600000000"))
        {
            // Scores from 600000000 to 819999999. Rivals 0 to 38 reach down to y = -5320. The
            // player takes y = -5460 with #40, and rival 39 shifts to y = -5600 with #41.
            for (int i = 0; i < 39; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 39, 0);
            leaderBoardRankLabels[60].text = "# 40";
            for (int i = 39; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("485000000"))
        {
            // Scores from 485000000 to 599999999. Forty rivals end at y = -5460. The player is at
            // y = -5600 with #41, and rival 40 goes to y = -5740 with #42.
            for (int i = 0; i < 40; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 40, 0);
            leaderBoardRankLabels[60].text = "# 41";
            for (int i = 40; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("300000000"))
        {
            // Scores from 300000000 to 484999999. Rivals 0 to 40 reach down to y = -5600. The
            // player is at y = -5740 as #42, and rival 41 moves to y = -5880 as #43.
            for (int i = 0; i < 41; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 41, 0);
            leaderBoardRankLabels[60].text = "# 42";
            for (int i = 41; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("200000000"))
        {
            // Scores from 200000000 to 299999999. Rivals 0 to 41 reach down to y = -5740. The
            // player takes y = -5880 with #43, and rival 42 drops to y = -6020 with #44.
            for (int i = 0; i < 42; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 42, 0);
            leaderBoardRankLabels[60].text = "# 43";
            for (int i = 42; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("155000000"))
        {
            // Scores from 155000000 to 199999999. Rivals 0 to 42 reach down to y = -5880. The
            // player is at y = -6020 with #44, and rival 43 goes to y = -6160 with #45.
            for (int i = 0; i < 43; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 43, 0);
            leaderBoardRankLabels[60].text = "# 44";
            for (int i = 43; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000"))
        {
            // Scores from 100000000 to 154999999. Rivals 0 to 43 reach down to y = -6020. The
            // player is at y = -6160 as #45, and rival 44 shifts to y = -6300 as #46.
            for (int i = 0; i < 44; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 44, 0);
            leaderBoardRankLabels[60].text = "# 45";
            for (int i = 44; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("65000000"))
        {
            // Scores from 65000000 to 99999999. Forty-five rivals end at y = -6160. The player
            // takes y = -6300 with #46, and rival 45 moves to y = -6440 with #47.
            for (int i = 0; i < 45; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 45, 0);
            leaderBoardRankLabels[60].text = "# 46";
            for (int i = 45; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("45000000"))
        {
            // Scores from 45000000 to 64999999. Rivals 0 to 45 reach down to y = -6300. The player
            // is at y = -6440 with #47, and rival 46 goes to y = -6580 with #48.
            for (int i = 0; i < 46; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 46, 0);
            leaderBoardRankLabels[60].text = "# 47";
            for (int i = 46; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("30000000"))
        {
            // Scores from 30000000 to 44999999. Rivals 0 to 46 reach down to y = -6440. The player
            // is at y = -6580 as #48, and rival 47 drops to y = -6720 as #49.
            for (int i = 0; i < 47; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 47, 0);
            leaderBoardRankLabels[60].text = "# 48";
            for (int i = 47; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("23000000"))
        {
            // Scores from 23000000 to 29999999. Rivals 0 to 47 reach down to y = -6580. The player
            // takes y = -6720 with #49, and rival 48 moves to y = -6860 with #50.
            for (int i = 0; i < 48; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 48, 0);
            leaderBoardRankLabels[60].text = "# 49";
            for (int i = 48; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("16000000"))
        {
            // Scores from 16000000 to 22999999. Rivals 0 to 48 reach down to y = -6720. The player
            // is at y = -6860 with #50, and rival 49 shifts to y = -7000 with #51.
            for (int i = 0; i < 49; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 49, 0);
            leaderBoardRankLabels[60].text = "# 50";
            for (int i = 49; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13000000"))
        {
            // Scores from 13000000 to 15999999. Fifty rivals end at y = -6860. The player is at y
            // = -7000 as #51, and rival 50 goes to y = -7140 as #52.
            for (int i = 0; i < 50; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 50, 0);
            leaderBoardRankLabels[60].text = "# 51";
            for (int i = 50; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000"))
        {
            // Scores from 10000000 to 12999999. Rivals 0 to 50 reach down to y = -7000. The player
            // takes y = -7140 with #52, and rival 51 moves to y = -7280 with #53.
            for (int i = 0; i < 51; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 51, 0);
            leaderBoardRankLabels[60].text = "# 52";
            for (int i = 51; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6800000"))
        {
            // Scores from 6800000 to 9999999. Rivals 0 to 51 reach down to y = -7140. The player
            // is at y = -7280 with #53, and rival 52 drops to y = -7420 with #54.
            for (int i = 0; i < 52; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 52, 0);
            leaderBoardRankLabels[60].text = "# 53";
            for (int i = 52; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5100000"))
        {
            // Scores from 5100000 to 6799999. Rivals 0 to 52 reach down to y = -7280. The player
            // is at y = -7420 as #54, and rival 53 goes to y = -7560 as #55.
            for (int i = 0; i < 53; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 53, 0);
            leaderBoardRankLabels[60].text = "# 54";
            for (int i = 53; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4300000"))
        {
            // Scores from 4300000 to 5099999. Rivals 0 to 53 reach down to y = -7420. The player
            // takes y = -7560 with #55, and rival 54 shifts to y = -7700 with #56.
            for (int i = 0; i < 54; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 54, 0);
            leaderBoardRankLabels[60].text = "# 55";
            for (int i = 54; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4000000"))
        {
            // Scores from 4000000 to 4299999, the narrowest band in the ladder. Rivals 0 to 54
            // reach down to y = -7560. The player is at y = -7700 with #56, and rival 55 moves to
            // y = -7840 with #57.
            for (int i = 0; i < 55; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 55, 0);
            leaderBoardRankLabels[60].text = "# 56";
            for (int i = 55; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2000000"))
        {
            // Scores from 2000000 to 3999999. Rivals 0 to 55 reach down to y = -7700. The player
            // is at y = -7840 as #57, and rivals 56 to 59 take y = -7980 to -8400 with #58 to #61.
            for (int i = 0; i < 56; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 56, 0);
            leaderBoardRankLabels[60].text = "# 57";
            for (int i = 56; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000"))
        {
            // Worked case: rivals 0 to 56 keep rows 0 to 56, down to y = -7840, with labels #1 to
            // #57.
            for (int i = 0; i < 57; i++)
            {
                // This branch takes scores from 1000000 to 1999999.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player goes to y = -140 * 57 = -7980 and shows #58.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 57, 0);
            leaderBoardRankLabels[60].text = "# 58";
            // The last three rivals, 57 to 59, move to y = -8120, -8260 and -8400 and show #59,
            // #60 and #61.
            for (int i = 57; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000"))
        {
            // Scores from 500000 to 999999. Rivals 0 to 57 reach down to y = -7980 with #58. The
            // player takes y = -8120 as #59, and rivals 58 and 59 go to y = -8260 and -8400 with
            // #60 and #61.
            for (int i = 0; i < 58; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 58, 0);
            leaderBoardRankLabels[60].text = "# 59";
            for (int i = 58; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("250000"))
        {
            // Rivals 0 to 58 keep rows 0 to 58 and labels #1 to #59.
            for (int i = 0; i < 59; i++)
            {
                // This branch takes scores from 250000 to 499999.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player takes row 59 at y = -8260 and shows #60.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140 * 59, 0);
            leaderBoardRankLabels[60].text = "# 60";
            // Only rival 59 is left below the player. It is written directly instead of in a loop
            // from 59 to 59, with the same row 60, y = -8400 and label #61 that loop would give.
            LeaderBoardObjects[59].transform.localPosition = new Vector3(0, -140 * 60, 0);
            leaderBoardRankLabels[59].text = "# 61";
        }
        else
        {
            // The loop runs to LeaderBoardObjects.Length, so it also reaches index 60, the
            // player's entry. With 61 objects the player ends in row 60 at y = -8400 with label
            // #61. leaderBoardRankLabels is indexed with the same i, so it must be at least as
            // long as LeaderBoardObjects.
            for (int i = 0; i < LeaderBoardObjects.Length; i++)
            {
                {
                    // Every entry gets row i and label #(i + 1), so the rivals show their
                    // unshifted order #1 to #60.
                    LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i), 0);
                    // Reached only after all 60 comparisons fail, i.e. for scores below 250000.
                    // That includes zero and any negative value, since BigInteger.Parse accepts a
                    // leading minus sign.
                    leaderBoardRankLabels[i].text = "# " + (i + 1);
                }
            }
        }
        // This starts on every path that does not throw, after all 61 rows have their final
        // positions and labels. The coroutine runs up to its first yield within this call, so it
        // already sees the finished layout.
        StartCoroutine(UICenterOnChildfunction());
    }

    /// <summary>
    /// Switches the centering on the player's row off again once it has brought that row into view.
    /// leaderboardTabClick enables the UICenterOnChild on LeaderBoardObjects[60] right after
    /// leaderBoardCalculation returns, and enabling it is what centres the list on the player. Left
    /// on, it would pull the list back to the player after every drag, and the next opening of the
    /// tab would not centre again, since enabling a component that is already enabled does nothing.
    /// Nothing runs before the wait, so the enable in leaderboardTabClick comes first; half a
    /// second later the component is off, the list scrolls freely and the next opening centres it
    /// anew.
    /// </summary>
    System.Collections.IEnumerator UICenterOnChildfunction()
    {
        // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the wait never ends
        // and the component stays enabled. The coroutine is tied to this MonoBehaviour, so if its
        // GameObject is deactivated or destroyed during the wait, the disable below never runs.
        yield return new WaitForSeconds(0.5f);
        // LeaderBoardObjects[60] must carry a UICenterOnChild, the same component that
        // leaderboardTabClick enables.
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
    }

}
