/*
 * An empty marker type whose attribute names the localization resource "Warehouse".
 */
using Volo.Abp.Localization;

namespace Fentavan.Warehouse.Localization
{
    [LocalizationResourceName("Warehouse")]
    public class WarehouseResource
    {

    }
}
