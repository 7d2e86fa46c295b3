using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    /// <summary>
    /// Asks for the delivery dates of these orders to be moved within a solution's StartDate to
    /// EndDate window.
    /// </summary>
    public class ProductionBatchForEditOrderDeliveryDateEto
    {
        /// <summary>
        /// 订单Ids
        /// </summary>
        public List<string> OrderIds { get; set; }

        /// <summary>
        /// 方案编码
        /// </summary>
        public string SolutionCode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
