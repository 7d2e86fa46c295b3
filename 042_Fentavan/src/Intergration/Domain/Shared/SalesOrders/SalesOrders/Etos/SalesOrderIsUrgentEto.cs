using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// Sets or clears the urgent flag on one sales order. Both the Guid and the order number are
    /// sent, so a receiver can match the order by either one.
    /// </summary>
    public class SalesOrderIsUrgentEto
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
        /// 是否加急
        /// </summary>
        public bool IsUrgent { get; set; }
    }
}
