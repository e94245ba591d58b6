/*
 * Defines the nailers marking tab, configured like the other CNC tabs, with its TAG, caption key
 * and NailersMarking_Tab images set in the constructor.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs;
using System.Text;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = @"pack://application:,,,/MisaTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no body; hover images are switched by the base class commands instead.
        /// </summary>
        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
