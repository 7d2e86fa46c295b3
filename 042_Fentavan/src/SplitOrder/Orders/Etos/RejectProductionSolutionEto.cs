/*
 * Carries order ids, item detail ids and a solution code together; both lists are null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class RejectProductionSolutionEto
    {
        /// <summary>
        /// 订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; }
        public List<Guid> OrderItemDetailIds { get; set; }
        public string SolutionCode { get; set; }
    }
}
