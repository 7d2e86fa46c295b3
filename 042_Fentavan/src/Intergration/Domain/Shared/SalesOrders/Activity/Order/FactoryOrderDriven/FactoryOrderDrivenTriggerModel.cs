using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.Activity.Order.FactoryOrderDriven
{
    /// <summary>
    /// 工作流工厂订单方法驱动类
    /// </summary>
    public class FactoryOrderDrivenTriggerModel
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
