/*
 * Carries a single integer count as the whole payload of this message.
 */
namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    public class SalesOrderProductInBoundFinderEto
    {
        /// <summary>
        /// 未入库数量
        /// </summary>
        public int NoInBoundProductCnt { get; set; }
    }
}
