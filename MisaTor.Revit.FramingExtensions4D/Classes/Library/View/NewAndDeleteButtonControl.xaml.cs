/*
 * Backs a WPF user control described in XAML; its constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Builds the control's elements from its XAML; without this call nothing would be
            // displayed.
            InitializeComponent();
        }
    }
}
