using System.Collections.Generic;

namespace MisaTor.Wpf.Styles;

/// <summary>
/// A module that incorporates all necessary models for the theme for different interface types, as well as for the light and dark versions.
/// </summary>
internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    /// <summary>
    /// Light and Dark are the only keys added here; looking up any other ThemeType throws unless
    /// the dictionary is filled further.
    /// </summary>
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    /// <summary>
    /// Initializes the default collection.
    /// </summary>
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a duplicate key, so each theme kind can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
