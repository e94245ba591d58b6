using MisaTor.CommonControls.UI;

namespace MisaTor.Revit.FramingExtensions4D
{
    /// <summary>
    /// Settings of the add-in that every tool reads.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// When on, the configuration tree keeps every node's own visibility, whatever the tool
        /// would hide.
        /// </summary>
        public static bool OPEN_ALL_TREE;
        public static UserProficiencyLevel UserProficiencySmartDimensions;
    }
}
