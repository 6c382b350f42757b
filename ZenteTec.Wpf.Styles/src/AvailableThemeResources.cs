/*
 * Holds one shared resource set plus one resource set per theme type, filling the common, Light
 * and Dark entries at construction.
 */
using System.Collections.Generic;

namespace ZenteTec.Wpf.Styles {
    internal class AvailableThemeResources {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

        public AvailableThemeResources() {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type maps to exactly one resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
