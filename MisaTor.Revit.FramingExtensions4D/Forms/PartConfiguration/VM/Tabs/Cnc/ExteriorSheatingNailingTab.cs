/*
 * Defines an exterior sheathing nailing tab. Its tab caption and group box caption come from
 * localization keys and texts passed in by the caller, and its images reuse the CNC_Nailing_Tab1
 * set that CncNailingTab also uses.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Each key is looked up with its paired text as the second argument: the first pair gives
        /// DisplayName and the second gives GroupBoxDisplayName.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
