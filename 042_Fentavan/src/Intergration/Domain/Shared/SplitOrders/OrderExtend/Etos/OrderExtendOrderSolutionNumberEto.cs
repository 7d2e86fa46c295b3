/*
 * Holds pairs of order identifiers as plain strings, with a second class that carries many such
 * pairs together in one list.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.OrderExtend.Etos
{
    public class OrderExtendOrderSolutionNumberEto
    {
        /// <summary>
        /// 拆分后订单Id
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// 拆分前订单Id
        /// </summary>
        public string orderNumber { get; set; }
    }
    /// <summary>
    /// The list has no initializer, so it is null until a sender fills it.
    /// </summary>
    public class TransFormOrderExtendOrderSolutionNumbersEto
    {
        /// <summary>
        /// 订单扩展和方案集合
        /// </summary>
        public List<OrderExtendOrderSolutionNumberEto> orderExtendOrderSolutionNumberEtos { get; set; }
    }
}
