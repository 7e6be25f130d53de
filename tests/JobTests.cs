/*
 * Runs Program.Main with redirected console input and output, and checks the banner line and the
 * per-frame score and door lines it prints.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class JobTests
{
    private static string[] Run(string input, params string[] args)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(args);
        // Element 0 is the banner line, and element n is the line printed after the frame read
        // from input line n.
        return output.ToString().Split('\n');
    }

    private static string Taps(int count) => string.Concat(Enumerable.Repeat("400 300\n", count));

    [Fact]
    public void BannerAppendsLoadOrFailure()
    {
        Assert.Equal("HandleAdLoaded event received.", Run("")[0]);
        Assert.Equal("HandleFailedToReceiveAd event received with message: No fill GoogleMobileAds.Api.AdFailedToLoadEventArgs", Run("", "No fill")[0]);
    }

    [Fact]
    public void BossTapsCountAndChangeDoors()
    {
        // Sixty-one hitting taps, one miss at "0 0", then ninety more hits.
        string[] lines = Run(Taps(61) + "0 0\n" + Taps(90));
        Assert.Equal("0 11111111", lines[1]);
        Assert.Equal("60 10111100", lines[61]);
        Assert.Equal("60 10111100", lines[62]);
        Assert.Equal("149 10111100", lines[151]);
        Assert.Equal("150 10111000", lines[152]);
    }
}
