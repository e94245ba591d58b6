/*
 * Defines a tab captioned from the globalCaptionFreeEndEndConnectionSheathing key, with
 * EndConnectionTree_Tab4 images from the Free-End-Outer folder. It shares the
 * PartEndConnectionSettingsTab TAG with the two start/end tabs.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing"); ;
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";

            // Sets TabInnerImage to the Free-End-Outer folder plus EndConnectionTree_Tab4_2D.png,
            // unless GetBaseImagePath rewrites the Images root.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
