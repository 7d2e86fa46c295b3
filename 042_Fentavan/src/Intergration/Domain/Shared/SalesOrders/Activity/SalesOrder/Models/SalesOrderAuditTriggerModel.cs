/*
 * Pairs a sales order id, kept as a string, with an optional tenant id; it has no behavior.
 */
using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.Activity.SalesOrder.Models
{
    public class SalesOrderAuditTriggerModel
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }
    }
}
