/*
 * Load builds and discards one object from each of several libraries, so the runtime loads those
 * assemblies when Load runs.
 */
namespace MisaTor.Wpf.Preload
{
  public static class Preloader
  {
    public static void Load()
    {
      new Extensions.WpfStylesPreload();
      new Styles.WpfStylesPreload();
      new Controls.Preload();
      new Common.Preload();
      new Ac.WpfControls.IntegerUpDown();
      new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
      new HelpWindow.ToolTipModlessWindow.HelpItem();
      new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
      // The telemetry assembly is reached through a static factory call rather than a constructor,
      // and any result is ignored.
      DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
    }
  }
}
