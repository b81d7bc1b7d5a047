/*
 * Holds a UI Text component paired with a given string.
 */
using UnityEngine;
using UnityEngine.UI;

public class SafeText
{
    public Text text;
    public string first;
    public SafeText(Text t, string f)
    {
        text = t;
        first = f;
    }
}
