/*
 * Empty marker type that names the EventHubs localization resource through its attribute.
 */
using Volo.Abp.Localization;

namespace Fentavan.EventHubs.Localization
{
    [LocalizationResourceName("EventHubs")]
    public class EventHubsResource
    {
    }
}
