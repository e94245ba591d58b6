/*
 * A WPF window that can shrink to a narrow strip and expand back, toggled by a button named
 * btnCollapse in its template. On the first size change that has a non-zero previous width, it
 * records the current width as the expanded width and switches to height-only auto sizing. It then
 * applies any collapse requested through SetStartAsCollapsed. Collapsing sets the collapsed width,
 * swaps the arrow icon and blanks the title, and expanding reverses all three. Once the native
 * handle exists, DWM is asked not to round the window corners, and the minimize and maximize
 * buttons are hidden.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MisaTor.Wpf.Extensions;
using MisaTor.Wpf.Preload;
using MisaTor.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace MisaTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        
        /// <summary>
        /// Native DWM call that sets a window attribute; the value is passed by reference together
        /// with its size in bytes.
        /// </summary>
        [DllImport("dwmapi.dll")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        
        /// <summary>
        /// Width the window shrinks to. The click handler compares against it exactly, while
        /// IsCollapsed allows a tolerance of 1.
        /// </summary>
        private double _widthCollapsed = 59.0;
        /// <summary>
        /// Expanded width, restored on expand; 0 means it has not been recorded yet.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Pending collapse request, acted on once when the expanded width is first recorded, then
        /// reset.
        /// </summary>
        private bool _startCollapsed;
        
        private string _title = string.Empty;
        
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // The title is kept so it can be restored on expanding, because collapsing sets the
            // window title to empty; without one, the window's own title is kept.
            _title = title;
            Preloader.Load();
            InitializeComponent();

            DataContext = viewModel;
            // The size handler captures the expanded width after the first layout.
            SizeChanged += OnWindowSizeChanged;
            // A window handle only exists from SourceInitialized on, so the corner setting has to
            // wait for this event.
            SourceInitialized += OnSourceInitialized;
        }

        void OnSourceInitialized(object sender, EventArgs e)
        {
            var windowInteropHelper = new WindowInteropHelper(this);
            var hwnd = windowInteropHelper.Handle;
            SetWindowSharpCorners(hwnd);
        }

        void SetWindowSharpCorners(IntPtr hwnd)
        {
            var attribute = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

            // 4 is the byte size of the int-backed enum value passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref attribute, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button lives in the window template, so its TemplatedParent is this
            // window; the cast throws for any other sender.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        { 
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;
            // The size change that comes in with a zero previous width is skipped. For example,
            // 0→400 is ignored and a later 400→420 records 420; afterwards _widthOnStart is
            // non-zero, so this block never runs again.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                // Auto sizing now follows height only, so the fixed Width below and later collapse
                // widths stick.
                this.SizeToContent = SizeToContent.Height;
                this.Width = newWidth;
                if (_startCollapsed)
                {
                    // SetStartAsCollapsed sets the flag again, so it is cleared afterwards to keep
                    // this from repeating.
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // Without a btnCollapse element in the template, no toggle handler is attached.
            var templateChild = GetTemplateChild("btnCollapse");
            if (templateChild != null)
            {
                var button = templateChild as Button;
                button.Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            // If the template is not applied yet, this returns null and only the width changes;
            // the icon is left as is.
            var templateChild = this.GetTemplateChild("btnCollapse");
            this.Width = _widthCollapsed;
            if (templateChild != null)
            {
                var button = templateChild as Button;
                var xamlImage = button.Content as XamlImage;
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
            
        }

        public bool IsCollapsed()
        {
            // Allows a difference below 1 unit, so 59.4 counts as collapsed, while the click
            // handler's exact check would not.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison: only a width of exactly 59.0 expands; any other width collapses.
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                var xamlImage = (((Button)sender).Content as XamlImage);
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                // With no title kept, the current title is left unchanged.
                this.Title = _title ?? this.Title;
            }
            else
            {
                this.Width = _widthCollapsed;
                var xamlImage = (((Button)sender).Content as XamlImage);
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                // The current title is kept only if none was given to the constructor, so that
                // title wins on later expands.
                _title ??= this.Title;
                this.Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
        
        /// <summary>
        /// DWM corner preference values; only DWMWCP_DONOTROUND is used here.
        /// </summary>
        enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
