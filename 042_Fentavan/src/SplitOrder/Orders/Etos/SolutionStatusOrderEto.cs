/*
 * Carries order ids with a complete-or-reject flag; SpecialOrderIds starts empty, so it can be
 * iterated without a null check unless set to null.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public  class SolutionStatusOrderEto
    {
        /// <summary>
        /// 订单号集合
        /// </summary>
        public List<string> OrderIds { get; set; }

        public bool IsCompleteOrReject { get; set; }
        public List<string> SpecialOrderIds { get; set; } = new List<string>();
    }
}
