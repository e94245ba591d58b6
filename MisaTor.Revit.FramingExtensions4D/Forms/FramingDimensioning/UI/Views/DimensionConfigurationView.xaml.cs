/*
 * Code-behind for a user control defined entirely by its XAML; the constructor only loads the
 * markup.
 */
using System.Windows.Controls;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
