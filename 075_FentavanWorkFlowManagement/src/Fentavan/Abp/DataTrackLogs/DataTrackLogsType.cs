namespace Fentavan.WorkFlowManagement.Fentavan.Abp.DataTrackLogs
{
    /// <summary>
    /// 轨迹日志类型。
    /// </summary>
    public enum DataTrackLogsType
    {
        /// <summary>
        /// 销售单。
        /// </summary>
        SalesOrderId,
        /// <summary>
        /// 订单号。
        /// </summary>
        OrderId,
        /// <summary>
        /// 工单。
        /// </summary>
        UPI
    }
}
