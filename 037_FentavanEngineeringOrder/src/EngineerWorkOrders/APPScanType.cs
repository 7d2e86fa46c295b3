namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// Selects which identifier a scanned value is matched against; values run 0 to 3.
    /// </summary>
    public enum APPScanType
    {
        /// <summary>
        /// uuid
        /// </summary>
        WDUpi,

        /// <summary>
        /// 施工单
        /// </summary>
        WorkOrderNo,

        /// <summary>
        /// 标准订单
        /// </summary>
        OrderId,

        /// <summary>
        /// 排产计划单号
        /// </summary>
        PlanNo

    }
}
