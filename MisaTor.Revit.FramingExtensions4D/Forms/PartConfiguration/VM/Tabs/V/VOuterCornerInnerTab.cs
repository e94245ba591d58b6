/*
 * Defines the V connection outer-inner sheathing tab. It reuses the LConnectionTree_Tab1 image
 * name but reads it from the V Outer-Corner-Inner-Sheating folder.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag that nothing in this class or its base reads.
        /// </summary>
        public bool IsModification { get; set; }
    }
}
