/*
 * Defines a tab with the same TAG, caption key and CNC_Mark_Tab images as ElementIdNameConfigTab.
 * The two differ only in the settings type their RefreshTabImages accepts.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";

            // Runs last so the image paths it builds use the BaseImagePath and BaseImageName
            // assigned above.
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
