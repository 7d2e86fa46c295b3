namespace Fentavan.Shipment.ShippingOrders
{
    /// <summary>
    /// Stored by ordinal, 0 to 3; Assigned is last, so ordinal comparisons do not follow the
    /// process.
    /// </summary>
    public enum ShippingStatus
    {
        /// <summary>
        /// 未出货
        /// </summary>
        NotStarted,

        /// <summary>
        /// 出货中
        /// </summary>
        InProgress,

        /// <summary>
        /// 已出货
        /// </summary>
        Completed,

        /// <summary>
        ///  已分派
        /// </summary>
        Assigned
    }
}
