/*
 * xUnit checks of the WPF layer: the theme registry holds a common set plus light and dark themes
 * with no entry for ThemeType value 2, and the preloader leaves the listed libraries loaded in the
 * current AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MisaTor.Wpf.Preload;
using MisaTor.Wpf.Styles;
using Xunit;

namespace MisaTor.Tests
{
    public class WpfTests
    {
        [Fact]
        public void AvailableThemeResources_HoldsCommonLightAndDarkOnly()
        {
            var resources = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(resources.CommonResources);
            Assert.IsType<LightTheme>(resources.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
            // An undefined key must throw rather than fall back to a default theme.
            Assert.Throws<KeyNotFoundException>(() => resources.ThemesResources[(ThemeType)2]);
        }

        [Fact]
        public void Preloader_Load_LoadsTheLibraries()
        {
            Preloader.Load();

            // Assemblies are compared by simple name only, so version and culture do not matter.
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            // Superset passes when every listed name is loaded; other loaded assemblies are
            // ignored.
            Assert.Superset(new HashSet<string>
            {
                "MisaTor.Wpf.Extensions", "MisaTor.Wpf.Styles", "MisaTor.Wpf.Controls", "MisaTor.Common",
                "Ac.WpfControls", "TreeListViewControl", "HelpWindow", "Microsoft.Xaml.Behaviors", "DataAnalytics"
            }, new HashSet<string>(loaded));
        }
    }
}
