/*
 * A dialog window that runs the given view initializer after loading its XAML and binds to the
 * view model. The view model's Close event sets DialogResult and closes the window. The
 * subscription is removed on that path and when the window closes any other way.
 */
using MisaTor.Common.UI.ViewInitialization;
using MisaTor.Common.UI.ViewInitialization.ViewInitiliazers;
using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MisaTor.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Uses an initializer that applies nothing extra.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }
        
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // The cast requires the DataContext to be a ConfigurationSelectionMainViewModel.
            var viewModel = (ConfigurationSelectionMainViewModel)DataContext;
            viewModel.Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            var viewModel = (ConfigurationSelectionMainViewModel)DataContext;
            // Unsubscribing before Close is fine even though Closing removes the handler again,
            // because removing an absent handler does nothing.
            viewModel.Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
