/*
 * Holds the front, side and back visibility choices for part geometry and keeps them consistent.
 * Each constructor subscribes SettingsChangeed to its own PropertyChanged, so the rule runs after
 * every property change. Front is locked on and read-only whenever Side or Back is on, and becomes
 * editable only when both are off.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.PartView
{
    public class VisibilityVM : INotifyPropertyChanged
    {


        private bool _back = false;
        private bool _front = true;
        private bool _side = true;
        private bool _isMainGeomentryFrontReadOnly = true;

        public VisibilityVM()
        {
            PropertyChanged += SettingsChangeed;
        }

        public VisibilityVM(VisibilityVM from)
        {
            PropertyChanged += SettingsChangeed;
            // Each assignment below runs the rule while the remaining flags still hold their
            // current values. IncludePrecastConcreateToConreate is not copied, and the read-only
            // state is derived by the rule rather than copied.
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front
        {
            get => _front; set
            {
                _front = value;
                OnPropertyChanged(nameof(Front));
            }
        }
        public bool Side
        {
            get => _side;
            set
            {
                _side = value;
                OnPropertyChanged(nameof(Side));
            }
        }
        public bool Back
        {
            get => _back;
            set
            {
                _back = value;
                OnPropertyChanged(nameof(Back));
            }
        }

        public bool IncludePrecastConcreateToConreate { get; set; } = false;

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new(name));
        }

        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get => _isMainGeomentryFrontReadOnly;
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Example: setting Back to true while Front is false first sets the read-only
                // flag, then sets Front to true. Each of those setters raises PropertyChanged and
                // reenters this method, which then changes nothing.
                if (Side == false && Back == false)
                {
                    if (IsMainGeomentryFrontReadOnly == true)
                        IsMainGeomentryFrontReadOnly = false;
                }
                else
                {
                    if (IsMainGeomentryFrontReadOnly == false)
                        IsMainGeomentryFrontReadOnly = true;

                    if (Front == false)
                        Front = true;
                }
            }
            catch
            {
                // ignored
            }
        }

        public VisibilityVM GetCopy()
        {
            // Shallow copy: the clone gets the same PropertyChanged invocation list, including
            // handlers subscribed on the source.
            return (VisibilityVM)MemberwiseClone();
        }
    }
}
