/*
 * Marker type that names the localization resource StandardOrder through the ABP attribute.
 */
using Volo.Abp.Localization;

namespace Fentavan.StandardOrder.Localization
{
    [LocalizationResourceName("StandardOrder")]
    public class StandardOrderResource
    {

    }
}
