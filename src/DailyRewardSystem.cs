/*
 * Grants a five-day login streak reward at most once per local day, tracked through day numbers
 * stored in Database. Start works out the streak day and calls GiveReward, which unlocks that
 * day's button, pays gold or a bus, and records today.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardSystem : MonoBehaviour
{
    public int day1_reward;
    public int day2_reward;
    public int day3_reward;
    public int day4_reward;
    public string big_reward;

    public Button[] buttons;
    int currentday;
    void Start()
    {
        // All five buttons start locked; only the button for today's streak day is enabled again,
        // in GiveReward.
        buttons[0].interactable = false;
        buttons[1].interactable = false;
        buttons[2].interactable = false;
        buttons[3].interactable = false;
        buttons[4].interactable = false;
        // Whole days of ticks give a day number in local time that changes at local midnight.
        currentday = (int) (DateTime.Now.Ticks / TimeSpan.TicksPerDay);

        if (Database.Instance.DailyRewardGiven != currentday)
        {
            // A gap of more than one day means at least one day was skipped, so the streak
            // restarts with today as its first day.
            if (currentday-Database.Instance.DailyRewardGiven>1)
            {
                Database.Instance.DailyRewardDay = currentday;
            }

            // The streak day is currentday minus DailyRewardDay plus one; e.g. DailyRewardDay 100
            // and currentday 102 give GiveReward(3).
            if (Database.Instance.DailyRewardDay == currentday)
            {
                GiveReward(1);
                return;
            }
            if (Database.Instance.DailyRewardDay == currentday - 1)
            {
                GiveReward(2);
                return;
            }
            if (Database.Instance.DailyRewardDay == currentday - 2)
            {
                GiveReward(3);
                return;
            }
            if (Database.Instance.DailyRewardDay == currentday - 3)
            {
                GiveReward(4);
                return;
            }
            if (Database.Instance.DailyRewardDay == currentday - 4)
            {
                GiveReward(5);
                return;
            }
        }

        // Reached when today's reward was already given, or when the streak is older than five
        // days, since then no case matches.
        gameObject.SetActive(false);
    }

    void GiveReward(int day)
    {
        Debug.Log("Reward gvng for:" + day1_reward);

        switch (day)
        {
            case 1:
                {
                    buttons[0].interactable = true; 

                    
                    Database.Instance.Gold += day1_reward;
                }
                break;
            case 2:
                {
                    buttons[1].interactable = true;
                    Database.Instance.Gold += day2_reward;
                }
                break;
            case 3:
                {
                    buttons[2].interactable = true;

                    
                    Database.Instance.Gold += day3_reward;
                }
                break;
            case 4:
                {
                    buttons[3].interactable = true;
                    Database.Instance.Gold += day4_reward;
                }
                break;
            case 5:
                {
                    buttons[4].interactable = true;
                    // The fifth day grants big_reward through Database's bus list instead of gold,
                    // and is skipped when it is already owned.
                    if (!Database.Instance.CheckBus(big_reward))
                    {
                        Database.Instance.addBus(big_reward);
                    }
                }
                break;
        }

        // Recording today blocks a second reward until the day number changes.
        Database.Instance.DailyRewardGiven = currentday;
    }
}
