using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// 删除订单核单平台eto
    /// </summary>
    public class AuditDesignDeleteOrderEto
    {
        /// <summary>
        /// 生产订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
    }
}
