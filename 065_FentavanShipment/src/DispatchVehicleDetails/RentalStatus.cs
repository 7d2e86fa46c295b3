namespace Fentavan.Shipment.DispatchVehicleDetails
{
    /// <summary>
    /// Stored by ordinal, 0 to 2; reordering changes the meaning of saved rows.
    /// </summary>
    public enum RentalStatus
    {
        /// <summary>
        /// 待发车
        /// </summary>
        PendingShipment,

        /// <summary>
        /// 已发车
        /// </summary>
        Shipping,

        /// <summary>
        /// 已到达
        /// </summary>
        Shipped
    }
}
