using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once the window is loaded.
        /// </summary>
        public void Load()
        {
        }
    }
}
