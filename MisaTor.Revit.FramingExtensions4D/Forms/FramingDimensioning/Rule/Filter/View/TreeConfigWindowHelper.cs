/*
 * Merges shared XAML resource dictionaries from this assembly into a tree-configuration window so
 * its tabs and headers can find their templates. SetTemplateDictionaries loads the combo box and
 * header resources plus the per-feature tab template sets. SetTrussNumberingTemplateDictionaries
 * adds only the truss member mark templates. Both methods only add to the window's merged
 * dictionaries and change nothing else on it.
 */
using System;
using MisaTor.CommonControls.UI.TreeConfiguration;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.Rule.Filter.View;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Each dictionary loads its XAML as soon as Source is assigned, so a path that does not
    /// resolve throws here, before any dictionary has been merged into the window.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Combo box and header resources come first, ahead of the feature-specific tab templates.
        System.Windows.ResourceDictionary rdCombobox = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };
        System.Windows.ResourceDictionary rdHeaderTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // Tab templates for smart assemblies; the next dictionary holds their configuration
        // templates.
        System.Windows.ResourceDictionary rdTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
           
        };
        System.Windows.ResourceDictionary rdSmartAssembliesTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // The following dictionaries hold tab templates for part configuration, custom joins, roof
        // hip and valley settings and framing dimensioning, each resolved from its own folder in
        // the assembly.
        System.Windows.ResourceDictionary rdPartConfigurationTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        System.Windows.ResourceDictionary rdCustomJoinConfigurationTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        System.Windows.ResourceDictionary rdRoofHipValleyConfigurationTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        System.Windows.ResourceDictionary rdFramingDimensioningTabTemplates = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // CNC marking and numbering setup templates complete the set merged below.
        System.Windows.ResourceDictionary rdCnc = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        System.Windows.ResourceDictionary rdMarkPlugin = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        System.Windows.ResourceDictionary rdTrussNumberingPlugin = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // Merged in this order; when two dictionaries define the same key, the one added later
        // wins, so later feature templates take precedence over earlier ones. Calling the method
        // twice on one window adds every dictionary again.
        window.Resources.MergedDictionaries.Add(rdCombobox);
        window.Resources.MergedDictionaries.Add(rdHeaderTemplates);
        window.Resources.MergedDictionaries.Add(rdTabTemplates);
        window.Resources.MergedDictionaries.Add(rdSmartAssembliesTabTemplates);
        window.Resources.MergedDictionaries.Add(rdPartConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(rdCustomJoinConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(rdRoofHipValleyConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(rdFramingDimensioningTabTemplates);
        window.Resources.MergedDictionaries.Add(rdCnc);
        window.Resources.MergedDictionaries.Add(rdMarkPlugin);
    }


    /// <summary>
    /// Adds only the truss member mark tab templates; if called after SetTemplateDictionaries on
    /// the same window, its keys take precedence over any duplicates already merged.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        System.Windows.ResourceDictionary rdTrussNumberingPlugin = new System.Windows.ResourceDictionary
        {
            Source = new Uri(uriString: "pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(rdTrussNumberingPlugin);
    }
}
