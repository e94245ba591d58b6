/*
 * A user control whose OrderedMeasureDetails element is made both a drag source and a drop target
 * through GongSolutions drag and drop.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // OrderedMeasureDetails exists only after InitializeComponent, so these calls must
            // come after it.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
