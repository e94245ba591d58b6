/*
 * Pairs two TypeSettingsVM holders, one for vertical and one for horizontal elements; both start
 * null until assigned.
 */
namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
}
