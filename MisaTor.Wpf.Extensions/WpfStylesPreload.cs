namespace MisaTor.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so that this library is loaded before any view needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
