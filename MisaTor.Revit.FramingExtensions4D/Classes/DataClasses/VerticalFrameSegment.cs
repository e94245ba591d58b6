namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A vertical segment of a frame.
    /// </summary>
    public class VerticalFrameSegment
    {
    }
}
