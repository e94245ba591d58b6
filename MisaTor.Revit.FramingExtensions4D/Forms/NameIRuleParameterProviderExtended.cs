/*
 * Holds one node of a bindable tree: a caption, an image resource name and a visibility flag that
 * raise PropertyChanged on every assignment, even of the same value, plus a tag and a list of rule
 * parameter providers that raise nothing of their own.
 */
using System.ComponentModel;
using MisaTor.Wpf.Extensions.ObservableCollections;

namespace MisaTor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// A node of the configuration tree with its rule tabs; caption, icon and visibility notify
    /// the tree when they change.
    /// </summary>
    public class NameIRuleParameterProviderExtended : INotifyPropertyChanged
    {
        private string _name;
        private string _imageResourceName;
        /// <summary>
        /// New nodes start visible; only assigning false hides one.
        /// </summary>
        private bool _isVisible = true;

        public string TAG { get; set; }

        /// <summary>
        /// Starts empty rather than null, and replacing the whole collection raises no
        /// PropertyChanged.
        /// </summary>
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } =
            new ObservableCollectionEx<IRuleParameterExtendedProvider>();

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string ImageResourceName
        {
            get => _imageResourceName;
            set
            {
                _imageResourceName = value;
                OnPropertyChanged(nameof(ImageResourceName));
            }
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The ?. skips the call when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
