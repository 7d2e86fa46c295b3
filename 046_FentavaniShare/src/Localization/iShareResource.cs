/*
 * Marker type for the localization resource named iShare; it has no members.
 */
using Volo.Abp.Localization;
using Volo.Abp.Validation.Localization;

namespace Fentavan.iShare.Localization
{
    [LocalizationResourceName("iShare")]
    public class iShareResource
    {
    }
}
