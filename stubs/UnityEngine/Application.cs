// Stand-in for the Unity engine's application and Resources, not the engine: only the members that
// DordeTia's scripts, its example and its tests call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        Belarusian, Chinese, ChineseSimplified, ChineseTraditional, Czech, Dutch, English, French,
        German, Greek, Italian, Polish, Portuguese, Russian, Spanish, Ukrainian, Unknown
    }

    public static class Application
    {
        // The device language, read from the process's UI culture (LANG sets it). As a device does,
        // Chinese is reported with its script: zh-CN as ChineseSimplified, zh-TW as ChineseTraditional.
        public static SystemLanguage systemLanguage
        {
            get
            {
                for (CultureInfo culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
                    if (culture.Name == "zh-Hans")
                        return SystemLanguage.ChineseSimplified;
                    else if (culture.Name == "zh-Hant")
                        return SystemLanguage.ChineseTraditional;
                return Enum.TryParse(CultureInfo.GetCultureInfo(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).EnglishName,
                    out SystemLanguage language) ? language : SystemLanguage.Unknown;
            }
        }
    }

    public static class Resources
    {
        static readonly List<(string path, Object asset)> ml_Assets = new List<(string, Object)>();

        // Stand-in only: the host's part puts a game's asset at a Resources path.
        public static void Add(string path, Object asset) => ml_Assets.Add((path, asset));

        // Every asset of type T put at that path or in a folder under it.
        public static T[] LoadAll<T>(string path) where T : Object =>
            ml_Assets.Where(a => a.path == path || a.path.StartsWith(path + "/"))
                .Select(a => a.asset).OfType<T>().ToArray();
    }
}
