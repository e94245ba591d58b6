/*
 * Represents one dimensioning side in a part configuration (front, back or side elements in a
 * view), with flags for whether to create dimensions there and whether to join dimensions between
 * positions. Position and the two flags are serialized, while Name is a localized label computed
 * from Position for display.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using MisaTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using Ac.Mui;
using MisaTor.Revit.FramingExtensions4D.Annotations;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.PartView
{
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        public DimensionElementsInViewPosition Position;

        private bool _createDimensions = false;

        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        /// <summary>
        /// Unlike CreateDimensions, changing this raises no PropertyChanged, so bound controls do
        /// not refresh when it is set in code.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; } = false;

        [XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Side:
                        return Localization.GetString("labelSideElementsInView");
                    // Positions without a localized label show the enum member name.
                    default:
                        return Position.ToString();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
