/*
 * Pairs a tray delivery plan detail DTO with a tray delivery plan DTO in one result object.
 */
using Fentavan.Shipment.TrayDeliveryPlans;

namespace Fentavan.Shipment.TrayDeliveryPlanDetails;

public class TrayDeliveryPlanDetailWithNavigationPropertiesDto
{
    public TrayDeliveryPlanDetailDto TrayDeliveryPlanDetail { get; set; }
        public TrayDeliveryPlanDto TrayDeliveryPlan { get; set; }
    
}
