/*
 * A dialog window bound to the dimension configuration view model, with the same two close paths
 * as the settings dialog. After the window is loaded for the first time, it calls the view model's
 * Load. A close by the user reports false to the view model and clears the DataContext. A close
 * requested by the view model detaches the Closing handler first, so its result is kept.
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
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }
        
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            
            DataContext = viewModel;
            // Loading is deferred to Loaded, so the view model fills in data only after the visual
            // tree exists.
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            var viewModel = (DimensionConfigurationMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            // Reports cancellation, since the user closed the window without a result from the
            // view model.
            viewModel.CloseView(false);
            
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close would run ViewClosing, which reports false and overrides the
            // result.
            Closing -= ViewClosing;
            var viewModel = (DimensionConfigurationMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // One-shot: Loaded can fire again if the window is reloaded.
            Loaded -= Load;
            var viewModel = (DimensionConfigurationMainViewModel)DataContext;
            viewModel.Load();
        }
    }
}
