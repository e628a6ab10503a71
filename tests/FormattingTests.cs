/*
 * Checks the two number formatters on digit strings: Calculations cuts a number to a few leading
 * digits plus a suffix, and CalculationBelow adds commas only to four- to six-digit numbers.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The shared number formatting that every label goes through (GameManager.NumberFormat.cs).</summary>
public class FormattingTests
{
    static GameManager Manager()
    {
        PlayerPrefs.DeleteAll();
        Scene.Build();
        return Scene.Find("GameManager").GetComponent<GameManager>();
    }

    [Fact]
    public void CalculationsShortensToThreeDigitsAndSuffix()
    {
        var gm = Manager();
        // Digits past the shown ones are dropped, not rounded: 1999 gives 1.99K, and 12345 keeps
        // two decimals as 12.34K.
        Assert.Equal("1.99K", gm.Calculations("1999"));
        Assert.Equal("12.34K", gm.Calculations("12345"));
        Assert.Equal("123K", gm.Calculations("123456"));
        Assert.Equal("1.23M", gm.Calculations("1234567"));
        Assert.Equal("999B", gm.Calculations("999999999999"));
        // Ten to the fifteenth, one step past the T range, takes the AA suffix.
        Assert.Equal("1.00AA", gm.Calculations("1" + new string('0', 15)));
        Assert.Equal("100", gm.Calculations("100"));
        Assert.Equal("", gm.Calculations(""));
    }

    [Fact]
    public void CalculationBelowPutsCommasInFourToSixDigits()
    {
        var gm = Manager();
        Assert.Equal("1,234", gm.CalculationBelow("1234"));
        Assert.Equal("12,345", gm.CalculationBelow("12345"));
        Assert.Equal("123,456", gm.CalculationBelow("123456"));
        Assert.Equal("999", gm.CalculationBelow("999"));
        // Seven digits come back unchanged, with no commas.
        Assert.Equal("1234567", gm.CalculationBelow("1234567"));
    }
}
