/*
 * WPF user control code-behind whose only logic is loading the layout declared in its paired XAML.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.Library.View {
    
    /// <summary>
    /// MultiSelectItemsWithCombobox
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : System.Windows.Controls.UserControl {
        
        public MultiSelectItemsWithCombobox() {
            // Without this call, the control's XAML-defined content and named elements are never
            // created.
            InitializeComponent();
        }
    }
}
