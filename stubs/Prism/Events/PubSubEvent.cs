// Stand-in for Prism (not served by the NuGet registry here): the event type that the add-in's
// events derive from, declared and nothing more, since nothing here publishes or subscribes.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
