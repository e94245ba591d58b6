using MisaTor.Revit.FramingExtensions4D.Classes.Mark;

namespace MisaTor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// A rule tab of the configuration tree: its template TAG, its group, the stud type it sets up
    /// and the caption shown.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
