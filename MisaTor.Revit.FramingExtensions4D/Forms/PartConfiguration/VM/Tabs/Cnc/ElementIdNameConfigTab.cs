/*
 * Defines a tab whose caption is looked up under globalCaptionElementIdentification and whose
 * images are built from the CNC_Mark_Tab name in the CNC folder.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no body, so calling it leaves the images set by SetDefaultImages or the mouse
        /// commands unchanged.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
