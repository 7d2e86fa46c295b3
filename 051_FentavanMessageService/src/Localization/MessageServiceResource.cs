/*
 * Empty marker type naming the MessageService localization resource for ABP.
 */
using Volo.Abp.Localization;

namespace Fentavan.MessageService.Localization
{
    [LocalizationResourceName("MessageService")]
    public class MessageServiceResource
    {

    }
}
