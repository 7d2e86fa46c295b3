/*
 * Marker type for the localization resource registered under the name "SalesOrder".
 */
using Volo.Abp.Localization;

namespace Fentavan.SalesOrder.Localization
{
    [LocalizationResourceName("SalesOrder")]
    public class SalesOrderResource
    {
    }
}
