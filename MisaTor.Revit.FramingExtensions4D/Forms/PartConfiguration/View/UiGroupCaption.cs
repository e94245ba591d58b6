namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of a group of settings; while the mouse is over it, the tab shows the group's 2D
    /// and 3D images, named by these suffixes.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
