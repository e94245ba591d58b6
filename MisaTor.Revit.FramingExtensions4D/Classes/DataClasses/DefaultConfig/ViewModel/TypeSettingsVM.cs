/*
 * Bundles five RuleParameterExtended values into one plain settings holder, with no logic or
 * validation of its own.
 */
using MisaTor.Revit.FramingExtensions4D.Forms.RP;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        /// <summary>
        /// Like the other properties, this starts as null until something assigns it.
        /// </summary>
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
