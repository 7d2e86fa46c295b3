/*
 * Marker type that names the DataV localization resource for ABP lookups.
 */
using Volo.Abp.Localization;

namespace Fentavan.DataV.Localization
{
    [LocalizationResourceName("DataV")]
    public class DataVResource
    {

    }
}
