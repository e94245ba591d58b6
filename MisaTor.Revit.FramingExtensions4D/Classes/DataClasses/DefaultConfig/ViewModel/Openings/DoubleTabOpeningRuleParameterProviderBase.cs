using MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using MisaTor.Revit.FramingExtensions4D.Forms;
using MisaTor.Revit.FramingExtensions4D.Forms.RP;
using MisaTor.Wpf.Extensions.ObservableCollections;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Rule tab of an opening with two tabs; some of its parameters hold further rule tabs as
    /// their value.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
