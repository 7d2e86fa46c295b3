/*
 * Bundles one delivery plan DTO with a list of delivery plan detail DTOs, held in the property
 * DeliveryPlanDetailDto.
 */
using Fentavan.Shipment.DeliveryPlanDetails;
using System.Collections.Generic;
namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeliveryPlanWithNavicatDto
    {
        public DeliveryPlanDto DeliveryPlanDto { get; set; }

        public List<DeliveryPlanDetailDto> DeliveryPlanDetailDto { get; set; }
        
    }
}
