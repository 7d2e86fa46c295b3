/*
 * Pairs a package line with its parent detail line, so a caller gets both in one result.
 */
using Fentavan.Shipment.DeliveryPlanDetails;

namespace Fentavan.Shipment.DeliveryPlanPackageDetails
{
    public class DeliveryPlanPackageDetailWithNavigationPropertiesDto
    {
        public DeliveryPlanPackageDetailDto DeliveryPlanPackageDetail { get; set; }
        public DeliveryPlanDetailDto DeliveryPlanDetail { get; set; }
    }
}
