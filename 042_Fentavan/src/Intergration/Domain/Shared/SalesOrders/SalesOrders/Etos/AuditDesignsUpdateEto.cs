using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// 修改订单状态
    /// </summary>
    public class AuditDesignsUpdateEto
    {
        /// <summary>
        /// 生产订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
        /// <summary>
        /// 发送给经销商的订单状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 是否来源于核单平台
        /// </summary>
        public bool FromAudit { get; set; }
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid? SalesOrderId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
    }
}
