/*
 * Holds one shared resource set plus one resource set per theme type, with the light and dark
 * entries filled at construction.
 */
using System.Collections.Generic;

namespace TelnoFen.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws on a duplicate key, so each theme type can be registered only once
        // here.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
