using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderQuotes
{
    /// <summary>
    /// 工作流销售订单算价Model类
    /// </summary>
    public class SalesOrderQuoteCalculationTriggerModel
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 触发方法
        /// </summary>
        public string TriggerStatus { get; set; }
    }
}
