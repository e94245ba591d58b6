namespace HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help window; the preloader creates one so that this library is loaded before any view needs it.
    /// </summary>
    public class HelpItem
    {
    }
}
