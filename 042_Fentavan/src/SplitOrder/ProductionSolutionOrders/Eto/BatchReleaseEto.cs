using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.ProductionSolutionOrders.Eto
{
    /// <summary>
    /// Releases a batch of orders for one production solution code. The dictionary is keyed by
    /// order id, so each order can appear there only once.
    /// </summary>
    public class BatchReleaseEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public List<string> OrderIds { get; set; }
        /// <summary>
        /// 订单件工具Id
        /// </summary>
        public List<Guid> OrderItemDeails { get; set; }
        /// <summary>
        /// 方案编码
        /// </summary>
        public string SolutionCode { get; set; }

        /// <summary>
        /// 订单Isrg
        /// </summary>
        public Dictionary<string,bool> SpecialOrderIds { get; set; }
    }
}
