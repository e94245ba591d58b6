/*
 * A plain tree tab with no images or add/remove actions, holding only the caption and TAG passed
 * in.
 */
using MisaTor.CommonControls.UI.TreeConfiguration.Classes;
using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MisaTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        /// <summary>
        /// The argument order is the display name first, then the tag.
        /// </summary>
        public TreeWindowTab(string displayName, string tag) 
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
