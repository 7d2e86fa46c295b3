namespace Fentavan.Shipment.DeliverySettings
{
    /// <summary>
    /// Stored by ordinal, 0 to 3, in this order; the file is DeliverySettingType.cs, but the enum
    /// is DeliveryType.
    /// </summary>
    public enum DeliveryType
    {
        /// <summary>
        /// 按销售单发货
        /// </summary>
        SalesOrderComplete,
        /// <summary>
        /// 按订单发货
        /// </summary>
        OrderComplete,
        /// <summary>
        /// 按生产方案发货
        /// </summary>
        ProductionSolutionComplete,
        /// <summary>
        /// 按包裹发货
        /// </summary>
        PackageComplete
    }
}
