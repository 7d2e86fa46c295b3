/*
 * Same shape as the contract quote object, but keyed by a sales order id string and an assigned
 * user.
 */
using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderQuotes
{
    public class SalesOrderQuotesEto
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 设计师
        /// </summary>
        public Guid AssignUserId { get; set; }
    }
}
