namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// Engineering order status reported back against a sales order.
    /// </summary>
    public class EngineeringOrderSalesOrderEto 
    {
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 已经是管理完成
        /// </summary>
        public bool IsAdmitComplete { get; set; }

        /// <summary>
        /// 是否已经审图完成
        /// </summary>
        public int AuditOrderCnts { get; set; }
    }
}
