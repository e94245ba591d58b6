using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the window with the settings of a dimensioning configuration.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
