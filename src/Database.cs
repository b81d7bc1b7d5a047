using UnityEngine;

/// <summary>
/// The player's saved progress, kept in PlayerPrefs so that it lasts between runs.
/// </summary>
public class Database
{
    public static Database Instance = new Database();

    public int Gold
    {
        get { return PlayerPrefs.GetInt("Gold"); }
        set { PlayerPrefs.SetInt("Gold", value); }
    }

    /// <summary>
    /// The first day of the current streak.
    /// </summary>
    public int DailyRewardDay
    {
        get { return PlayerPrefs.GetInt("DailyRewardDay"); }
        set { PlayerPrefs.SetInt("DailyRewardDay", value); }
    }

    /// <summary>
    /// The day on which the last reward was given.
    /// </summary>
    public int DailyRewardGiven
    {
        get { return PlayerPrefs.GetInt("DailyRewardGiven"); }
        set { PlayerPrefs.SetInt("DailyRewardGiven", value); }
    }

    /// <summary>
    /// Whether the named vehicle is owned.
    /// </summary>
    public bool CheckBus(string name)
    {
        return PlayerPrefs.GetInt("Bus_" + name) == 1;
    }

    public void addBus(string name)
    {
        PlayerPrefs.SetInt("Bus_" + name, 1);
    }
}
