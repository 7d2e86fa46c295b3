namespace Fentavan.Shipment.TrayDeliveryPlans
{
    /// <summary>
    /// Ordinals 0 and 1; CarTypeMaxLength of 30 applies if the type is stored as text.
    /// </summary>
    public enum TrayDeliveryPlanCarType
    {
        /// <summary>
        /// 大车
        /// </summary>
        Big,

        /// <summary>
        /// 小车
        /// </summary>
        Small
    }
}
