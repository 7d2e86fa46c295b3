namespace Fentavan.Shipment.DeliveryPlans
{
    /// <summary>
    /// Stored by ordinal, 0 to 3, in workflow order; do not insert between members.
    /// </summary>
    public enum DeliveryPlanStatus
    {
        /// <summary>
        /// 已创建
        /// </summary>
        Created,

        /// <summary>
        /// 已审核
        /// </summary>
        Audited,

        /// <summary>
        /// 出库中
        /// </summary>
        Shipping,

        /// <summary>
        /// 已完成
        /// </summary>
        Completed
    }
}
