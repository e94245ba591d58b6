namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.View.Tabs
{
    /// <summary>
    /// Sheathing settings shown in the part configuration tabs.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
