using System.Windows;

namespace MisaTor.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The configuration window with the settings tree; tools merge their tab templates into its
    /// resources.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
