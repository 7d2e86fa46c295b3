/*
 * Pairs a contract order id string with an assigned user id, which is Guid.Empty when unset.
 */
using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.ContractOrderQuotes
{
    public class ContractOrderQuotesEto
    {
        /// <summary>
        /// 合同订单ID
        /// </summary>
        public string ContractOrderId { get; set; }
        /// <summary>
        /// 设计师
        /// </summary>
        public Guid AssignUserId { get; set; }
    }
}
