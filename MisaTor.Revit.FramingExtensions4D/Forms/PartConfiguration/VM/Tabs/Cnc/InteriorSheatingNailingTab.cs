/*
 * Defines an interior sheathing nailing tab that takes both captions from caller-supplied keys and
 * texts. Apart from its TAG, it is set up exactly like ExteriorSheatingNailingTab, with the same
 * CNC_Nailing_Tab1 images.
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
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The caller chooses both localization keys, so the same class can appear under different
        /// captions in different trees.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no body; the images change only through SetDefaultImages and the mouse commands
        /// inherited from the base class.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
