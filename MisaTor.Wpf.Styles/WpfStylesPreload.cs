namespace MisaTor.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so that the styles library is loaded before any view needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
