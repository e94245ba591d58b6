// Stand-in for Microsoft.Xaml.Behaviors.Wpf (not served by the NuGet registry here): the preloader
// creates one of its actions only to load the library.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
