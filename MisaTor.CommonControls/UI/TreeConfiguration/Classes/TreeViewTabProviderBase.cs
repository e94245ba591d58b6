using System.ComponentModel;

namespace MisaTor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One tab of the configuration tree: the template is chosen by TAG, and the 2D (inner) and 3D
    /// (outer) preview images notify the view when they change.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public object Data { get; set; }
        public bool TabOutterImageVisible { get; set; } = true;

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                _tabInnerImage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabInnerImage)));
            }
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set
            {
                _tabOutterImage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabOutterImage)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
