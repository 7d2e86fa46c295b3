using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// Writes the split information and the audit information back onto the sales order whose Id is
    /// given here. Both values are sent as plain strings.
    /// </summary>
    public class SalesOrderUpdateDecomposeAndAuditorEto
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 拆单信息
        /// </summary>
        public string Decompose { get; set; }
        /// <summary>
        /// 审核信息
        /// </summary>
        public string Auditor { get; set; }
    }
}
