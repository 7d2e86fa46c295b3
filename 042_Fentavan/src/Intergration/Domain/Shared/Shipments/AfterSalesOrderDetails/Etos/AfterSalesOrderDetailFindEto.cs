/*
 * Wraps a list of order id strings that starts empty, so it is never null unless reassigned.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Shipments.AfterSalesOrderDetails.Etos
{
    public class AfterSalesOrderDetailFindEto
    {
        /// <summary>
        /// 生产订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
    }
}
