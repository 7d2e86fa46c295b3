/*
 * Empty marker type whose attribute names the "Shipment" localization resource for ABP.
 */
using Volo.Abp.Localization;

namespace Fentavan.Shipment.Localization
{
    [LocalizationResourceName("Shipment")]
    public class ShipmentResource
    {

    }
}
