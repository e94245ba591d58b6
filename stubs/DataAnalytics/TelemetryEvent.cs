// Stand-in for the telemetry service: an event is made, and nothing is kept or sent.
namespace DataAnalytics
{
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string name, string source, int count)
        {
            return new TelemetryEvent();
        }
    }
}
