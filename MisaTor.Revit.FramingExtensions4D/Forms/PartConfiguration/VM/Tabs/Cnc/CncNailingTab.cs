/*
 * Defines the CNC nailing tab. Its tab caption and group box caption come from the same
 * localization key, and its images come from the CNC folder under the CNC_Nailing_Tab1 name.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Must run after BaseImagePath and BaseImageName are assigned, because it builds both
            // images from them.
            SetDefaultImages();
        }
    }
}
