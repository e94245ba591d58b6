/*
 * Dialog that lets the user pick a connection layout from a list box and returns it through
 * SelectedLayout.
 */
using System.Windows;
using MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Логика взаимодействия для CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout : Window
    {
        public CopyLayout()
        {
            InitializeComponent();
        }

        public CustomConnectionBaseBase SelectedLayout { get; private set; }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            // With no selection, or an item of another type, SelectedLayout stays null on a fresh
            // window.
            if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase selected)
                SelectedLayout = selected;
            // This is true even without a selection, so callers must check SelectedLayout for
            // null. It only works when the window was opened with ShowDialog.
            DialogResult = true;
            Close();
        }
    }
}
