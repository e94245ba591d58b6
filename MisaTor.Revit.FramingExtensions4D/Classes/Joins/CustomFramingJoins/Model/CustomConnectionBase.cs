namespace MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing joint.
    /// </summary>
    public class CustomConnectionBase : CustomConnectionBaseBase
    {
    }
}
