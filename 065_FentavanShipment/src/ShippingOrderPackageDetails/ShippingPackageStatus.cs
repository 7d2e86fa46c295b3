namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    /// <summary>
    /// Ordinals match ShippingStatus; Assigned (3) comes after Completed, so ordinal order is not
    /// workflow order.
    /// </summary>
    public enum ShippingPackageStatus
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
        /// 已分派
        /// </summary>
        Assigned
    }
}
