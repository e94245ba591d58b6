/*
 * A dialog window bound to the settings view model. It has two exits: a close from the view model
 * via its Close event, or a close by the user. Each exit detaches the other's handlers so only one
 * runs. A user close reports false to the view model and clears the DataContext.
 */
using MisaTor.Common.UI.ViewInitialization;
using MisaTor.Common.UI.ViewInitialization.ViewInitiliazers;
using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MisaTor.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }
        
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaches itself so the teardown runs once.
            Closing -= ViewClosing;
            var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            // Tells the view model the dialog ended without confirmation.
            viewModel.CloseView(false);
            
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed before Close, which raises Closing; otherwise ViewClosing would report false
            // to the view model and overwrite DialogResult.
            Closing -= ViewClosing;
            var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            DialogResult = result;
            
            Close();
        }
    }
}
