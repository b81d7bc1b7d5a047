// A plain stand-in for the Unity engine, which can't be had here: only the members that the
// scripts in src/ use. PlayerPrefs keeps its values in playerprefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
    }

    public class Canvas
    {
        /// <summary>
        /// Starts false here, while an added Unity Canvas starts enabled.
        /// </summary>
        public bool enabled;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        const string path = "playerprefs.txt";

        public static int GetInt(string key)
        {
            int value;
            Read().TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            var values = Read();
            values[key] = value;
            // This stub rewrites the whole file on each SetInt; Unity keeps values in memory until
            // PlayerPrefs.Save or quit.
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        static Dictionary<string, int> Read()
        {
            var values = new Dictionary<string, int>();
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    int split = line.LastIndexOf('=');
                    values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            }
            return values;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }

    public class Text
    {
    }
}

namespace UnityEngine.SceneManagement
{
}
