/*
 * Checks that after Awake and Start, setting any of the three flags plus Pause, then calling
 * Update twice, prints the banner and exactly one interstitial, and leaves the flag at zero.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdmobAdsTests
{
    [Theory]
    [InlineData("Pause")]
    [InlineData("GameOver")]
    [InlineData("LevelClear")]
    public void FlagShowsOneInterstitialAndIsCleared(string flag)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var ads = new AdmobAds();
        ads.SendMessage("Awake");
        ads.SendMessage("Start");
        PlayerPrefs.SetInt(flag, 1);
        // For GameOver and LevelClear, two flags are pending here.
        PlayerPrefs.SetInt("Pause", 1);
        ads.SendMessage("Update");
        ads.SendMessage("Update");
        Assert.Equal("Banner YOUR_BANNER_AD_UNIT_ID Banner at Top\nInterstitial YOUR_INTERSTITIAL_AD_UNIT_ID\n", output.ToString());
        Assert.Equal(0, PlayerPrefs.GetInt(flag));
    }
}
