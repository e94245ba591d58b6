using MisaTor.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MisaTor.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add again or remove: it keeps the owner's add and remove actions and,
    /// where given, the checks whether adding or removing is allowed.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : this(addTabAction, removeTabAction)
        {
            CanAddTab = canAddTab;
            CanRemoveTab = canRemoveTab;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }
        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
        public WeakFunc<bool> CanAddTab { get; }
        public WeakFunc<bool> CanRemoveTab { get; }
    }
}
