/*
 * Delivery plan states, numbered implicitly from Created at 0 to Completed at 3.
 */
namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public enum EngineerDeliveryPlanStatus
    {
        Created,
        Audited,
        Shipping,
        Completed
    }
}
