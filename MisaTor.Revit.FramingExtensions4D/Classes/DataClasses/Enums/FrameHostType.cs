namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.Enums
{
    /// <summary>
    /// The kind of host a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
