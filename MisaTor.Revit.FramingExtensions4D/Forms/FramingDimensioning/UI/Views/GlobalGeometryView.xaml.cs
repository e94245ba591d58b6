/*
 * Code-behind for a user control defined entirely in XAML; the constructor only loads the markup.
 */
using System.Windows.Controls;
using MisaTor.Wpf.Extensions;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
