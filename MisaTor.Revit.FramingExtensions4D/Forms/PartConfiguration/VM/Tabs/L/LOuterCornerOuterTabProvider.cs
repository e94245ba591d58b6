/*
 * Defines the L connection tab captioned with the outer-outer sheathing key, using
 * LConnectionTree_Tab3 images from the Outer-Corner-Outer-Sheating folder. VOuterCornerOuterTab
 * uses the same image name under V.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";

            // Without a root rewrite, TabInnerImage ends in
            // Outer-Corner-Outer-Sheating\LConnectionTree_Tab3_2D.png.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
