namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A ridge of a frame's profile.
    /// </summary>
    public class Ridge
    {
    }
}
