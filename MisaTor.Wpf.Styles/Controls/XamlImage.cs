using System.Windows.Controls;

namespace MisaTor.Wpf.Styles.Controls;

/// <summary>
/// An image drawn in XAML: views pick the picture by setting its Template from a resource key.
/// </summary>
public class XamlImage : Control
{
}
