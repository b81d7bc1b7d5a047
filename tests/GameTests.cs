using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The save file and AdsSystem.Instance are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    static readonly int today = (int) (DateTime.Now.Ticks / TimeSpan.TicksPerDay);

    public GameTests()
    {
        File.Delete("playerprefs.txt");
    }

    /// <summary>
    /// Opens the daily panel as the engine does, on a save whose streak began daysAgo.
    /// </summary>
    static DailyRewardSystem Open(int daysAgo, int lastGiven)
    {
        Database.Instance.DailyRewardDay = today - daysAgo;
        Database.Instance.DailyRewardGiven = today - lastGiven;
        var panel = new DailyRewardSystem
        {
            buttons = new[] { new Button(), new Button(), new Button(), new Button(), new Button() },
            day1_reward = 10,
            day4_reward = 40,
            big_reward = "Bus"
        };
        typeof(DailyRewardSystem).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);
        return panel;
    }

    static bool[] Unlocked(DailyRewardSystem panel)
    {
        return Array.ConvertAll(panel.buttons, button => button.interactable);
    }

    [Fact]
    public void CloseHidesFirstScreenAndShowsMainCanvas()
    {
        var firstScreen = new FirstScreenController { mainCanvas = new Canvas() };
        firstScreen.Close();
        Assert.False(firstScreen.gameObject.activeSelf);
        Assert.True(firstScreen.mainCanvas.enabled);
    }

    [Fact]
    public void AdsSystemForwardsToRegisteredProvider()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        new AdsProvider();
        new AdsSystem().Show("banner");
        new AdsSystem().Hide("video");
        Assert.Equal("Ad shown: banner\nAd hidden: video\n", output.ToString().Replace("\r", ""));
    }

    [Fact]
    public void FirstOpenGivesDayOne()
    {
        var panel = Open(today, today);
        Assert.Equal(10, Database.Instance.Gold);
        Assert.Equal(new[] { true, false, false, false, false }, Unlocked(panel));
        Assert.True(panel.gameObject.activeSelf);
    }

    [Fact]
    public void StreakDaysAndTheirEnds()
    {
        // The same day again hides the panel and gives nothing.
        var panel = Open(0, 0);
        Assert.False(panel.gameObject.activeSelf);
        Assert.Equal(0, Database.Instance.Gold);

        // The fourth day in a row gives its gold.
        panel = Open(3, 1);
        Assert.Equal(40, Database.Instance.Gold);
        Assert.Equal(new[] { false, false, false, true, false }, Unlocked(panel));

        // A gap of two days restarts the streak at day 1.
        Open(5, 2);
        Assert.Equal(50, Database.Instance.Gold);
        Assert.Equal(today, Database.Instance.DailyRewardDay);

        // A sixth day in a row hides the panel and gives nothing.
        panel = Open(5, 1);
        Assert.False(panel.gameObject.activeSelf);
        Assert.Equal(new[] { false, false, false, false, false }, Unlocked(panel));
        Assert.Equal(50, Database.Instance.Gold);
    }

    [Fact]
    public void DayFiveGivesVehicleAndNoGold()
    {
        var panel = Open(4, 1);
        Assert.True(Database.Instance.CheckBus("Bus"));
        Assert.True(panel.buttons[4].interactable);
        Assert.Equal(0, Database.Instance.Gold);
    }
}
