/*
 * Defines the V connection inner-outer sheathing tab. It reuses the LConnectionTree_Tab4 image
 * name but reads it from the V Inner-Corner-Outer-Sheating folder.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag that nothing in this class or its base reads.
        /// </summary>
        public bool IsModification { get; set; }
    }
}
