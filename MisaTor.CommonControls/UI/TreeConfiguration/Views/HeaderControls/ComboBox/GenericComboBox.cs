namespace MisaTor.CommonControls.UI.TreeConfiguration.Views.HeaderControls.ComboBox
{
    /// <summary>
    /// The combo box of the tree's column headers; its template comes from the
    /// "GenericComboBox" resource.
    /// </summary>
    public class GenericComboBox : System.Windows.Controls.ComboBox
    {
    }
}
