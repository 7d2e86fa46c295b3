using System;

namespace Fentavan.SalesOrder.Activities.SalesOrders.SplitOrders.Model
{
    /// <summary>
    /// Split-order state for one sales order.
    /// </summary>
    public class SalesOrderSplitOrderModel
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 拆单状态
        /// </summary>
        public SplitOrderState SplitOrderState { get; set; }
    }
}
