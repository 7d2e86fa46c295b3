namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// Warehouse status update for one order; each count is a number of packages, so InBoundQyt and
    /// OutBoundQyt are compared against PackageQyt.
    /// </summary>
    public class OrderInOutBoundStatusEto
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单包装总件数
        /// </summary>
        public int PackageQyt { get; set; }

        /// <summary>
        /// 订单入库件数
        /// </summary>
        public int InBoundQyt { get; set; }

        /// <summary>
        /// 订单出库件数
        /// </summary>
        public int OutBoundQyt { get; set; }
        /// <summary>
        /// 是否入库
        /// </summary>
        public bool IsInBound { get; set; }
        /// <summary>
        /// 操作者
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 出库预约之和
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }
    }
}
