namespace MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing joint layout.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }
}
