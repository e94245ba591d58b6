namespace Ac.WpfControls
{
    /// <summary>
    /// An integer entry with up and down steps; the preloader creates one so that this library is loaded before any view needs it.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
