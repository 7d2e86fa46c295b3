/*
 * Wraps a list of package line DTOs for batch transfer.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class DeliveryPlanPackageDetailDtos
    {
        public List<DeliveryPlanPackageDetailDto> DeliveryPlanPackageDetailDto { get; set;}
    }
}
