namespace MisaTor.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Placement settings of the tags on a workshop drawing.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
