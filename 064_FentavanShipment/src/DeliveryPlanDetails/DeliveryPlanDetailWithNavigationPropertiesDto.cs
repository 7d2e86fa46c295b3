/*
 * Pairs one detail line with the delivery plan it belongs to, so a caller gets both without a
 * second lookup.
 */
using Fentavan.Shipment.DeliveryPlans;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public class DeliveryPlanDetailWithNavigationPropertiesDto
    {
        public DeliveryPlanDetailDto DeliveryPlanDetail { get; set; }
        public DeliveryPlanDto DeliveryPlan { get; set; }
    }
}
