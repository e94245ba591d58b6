namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.TabInfoProvider
{
    /// <summary>
    /// What one node of the configuration tree shows: caption, icon and preview image key, and
    /// whether it is visible (by default it is).
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }

        public string DisplayName { get; set; }
        public string ResourceImage { get; set; }
        public string TAG { get; set; }
        public string PreviewResourceImage { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
