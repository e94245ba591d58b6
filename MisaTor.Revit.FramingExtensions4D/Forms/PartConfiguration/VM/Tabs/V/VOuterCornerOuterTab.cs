/*
 * Defines the V connection outer-outer sheathing tab. It reuses the LConnectionTree_Tab3 image
 * name but reads it from the V Outer-Corner-Outer-Sheating folder.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";

            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag that nothing in this class or its base reads.
        /// </summary>
        public bool IsModification { get; set; }
    }
}
