/*
 * Defines the V connection inner-inner sheathing tab. It reuses the LConnectionTree_Tab2 image
 * name but reads it from the V Inner-Corner-Inner-Sheating folder.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag that nothing in this class or its base reads.
        /// </summary>
        public bool IsModification { get; set; }
    }
}
