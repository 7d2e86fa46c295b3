namespace Fentavan.Shipment.DispatchVehicleDetails
{
    /// <summary>
    /// Stored by ordinal, 0 to 2; reordering changes the meaning of saved rows.
    /// </summary>
    public enum InBoundStatus
    {
        /// <summary>
        /// 未进仓
        /// </summary>
        NotInbound,

        /// <summary>
        /// 待签收
        /// </summary>
        Inbounding,

        /// <summary>
        /// 已签收
        /// </summary>
        Bounded
    }
}
