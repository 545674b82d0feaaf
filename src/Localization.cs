using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The game's texts in the player's language. The scenes' texts are written in English; a language
// with no table of its own keeps them.
public static class Localization
{
    public static string language;
    static Dictionary<string, string> table = new Dictionary<string, string>();

    public static void init()
    {
        if (language != null) return;
        language = System.Globalization.CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0];
    }

    public static void translateCurrentScene()
    {
        foreach (var root in Object.FindObjectsOfType<Text>())
        {
            string translated;
            if (table.TryGetValue(root.text, out translated)) root.text = translated;
        }
    }
}
