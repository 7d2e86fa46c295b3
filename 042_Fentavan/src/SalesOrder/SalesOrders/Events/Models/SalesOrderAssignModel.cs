using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders.Events.Models
{
    /// <summary>
    /// 销售订单转派
    /// </summary>
    public class SalesOrderAssignModel
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 订单类型Id
        /// </summary>
        public Guid OrderTypeId { get; set; }
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 当前用户Id
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 被转派人员Id集合
        /// </summary>
        public List<Guid> AssignUserIds { get; set; }
    }
}
