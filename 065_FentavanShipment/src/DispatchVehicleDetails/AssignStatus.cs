namespace Fentavan.Shipment.DispatchVehicleDetails
{
    /// <summary>
    /// Stored by ordinal, 0 to 2, so members must not be reordered and new ones go at the end.
    /// </summary>
    public enum AssignStatus
    {
        /// <summary>
        /// 待分派
        /// </summary>
        Unassigned,

        /// <summary>
        /// 已分派
        /// </summary>
        Assigned,

        /// <summary>
        /// 分派完成
        /// </summary>
        Completed
    }
}
