/*
 * Wraps a list of detail DTOs so a batch can be sent or returned as one object.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public class DeliveryPlanDetailDtos
    {
        public List<DeliveryPlanDetailDto> DeliveryPlanDetailDto {get;set;}
    }
}
