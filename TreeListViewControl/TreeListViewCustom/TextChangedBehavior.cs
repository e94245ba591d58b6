namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view; the preloader creates one so that this library is loaded before any view needs it.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
