/*
 * Sets up a WPF window by calling Preloader.Load and then loading the window's XAML markup, with
 * no further logic.
 */
using MisaTor.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // This call comes before InitializeComponent, so whatever it sets up is already done
            // when the markup is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
