/*
 * Hosts a WPF window whose content and behavior are defined entirely by its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
