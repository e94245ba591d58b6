using System.Collections.ObjectModel;

namespace MisaTor.Wpf.Extension
{
    /// <summary>
    /// One check box entry of a combo box, with its own nested entries.
    /// </summary>
    public class ComboModel
    {
        public ObservableCollection<ComboModel> Items { get; set; } = new ObservableCollection<ComboModel>();
        public bool IsChecked { get; set; }
        public string Content { get; set; }
        public string ToolTip { get; set; }
    }
}
