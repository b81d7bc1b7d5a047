// The example start: it does the engine's part for the scripts in src/ and prints what came out.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var panel = new DailyRewardSystem
{
    buttons = new[] { new Button(), new Button(), new Button(), new Button(), new Button() },
    day1_reward = 10,
    day2_reward = 20,
    day3_reward = 30,
    day4_reward = 40,
    big_reward = "Double decker"
};
var firstScreen = new FirstScreenController { mainCanvas = new Canvas() };
new AdsProvider();

// The engine calls Start when the panel opens; the first screen's button calls Close.
typeof(DailyRewardSystem).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);
firstScreen.Close();
var ads = new AdsSystem();
ads.Show("banner");
ads.Hide("banner");

int unlocked = Array.FindIndex(panel.buttons, button => button.interactable);
Console.WriteLine("Gold: " + Database.Instance.Gold);
Console.WriteLine("Unlocked day: " + (unlocked < 0 ? "none" : (unlocked + 1).ToString()));
Console.WriteLine("Daily panel shown: " + panel.gameObject.activeSelf);
Console.WriteLine("First screen shown: " + firstScreen.gameObject.activeSelf);
Console.WriteLine(panel.big_reward + " owned: " + Database.Instance.CheckBus(panel.big_reward));
Console.WriteLine("Main canvas shown: " + firstScreen.mainCanvas.enabled);
