/*
 * Bundles a delivery plan DTO with one delivery plan detail DTO and one package detail DTO. This
 * differs from the list-based DeliveryPlanWithNavicatDto.
 */
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Shipment.DeliveryPlanDetails;
using Fentavan.Shipment.DeliveryPlanPackageDetails;
namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeliveryPlanWithNavigationPropertiesDto
    {
        public DeliveryPlanDto DeliveryPlan { get; set; }
        public DeliveryPlanDetailDto DeliveryPlanDetail { get; set; }
        public DeliveryPlanPackageDetailDto DeliveryPlanPackageDetail { get; set; }
        
    }
}
