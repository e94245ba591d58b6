/*
 * Defines the T connection inner sheathing tab. Its images come from the T folder under the
 * TConnectionTree_Tab1 name, and it shares its TAG with the L and V corner tabs, so TAG alone does
 * not tell them apart.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";

            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag that nothing in this class or its base reads.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
