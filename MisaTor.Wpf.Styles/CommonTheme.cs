namespace MisaTor.Wpf.Styles;

/// <summary>
/// The resources of the parts shared by every theme.
/// </summary>
public class CommonTheme : IThemeResources
{
}
