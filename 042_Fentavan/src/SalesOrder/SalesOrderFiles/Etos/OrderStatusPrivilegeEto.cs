using System;

namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    /// <summary>
    /// Requests a status change for a factory order. OrderId is a Guid here, unlike the string
    /// OrderId used elsewhere.
    /// </summary>
    public class OrderStatusPrivilegeEto
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// Nullable tenant, as in the other messages.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 需要改变的状态
        /// </summary>
        public string OrderState { get; set; }
        /// <summary>
        /// 厂家订单Id
        /// </summary>
        public Guid OrderId { get; set; }
    }
}
