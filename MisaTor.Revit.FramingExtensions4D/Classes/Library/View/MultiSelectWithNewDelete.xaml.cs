/*
 * Backs a WPF user control defined in XAML; its constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the control's content from its XAML; without this call the control would stay
            // empty.
            InitializeComponent();
        }
    }
}
