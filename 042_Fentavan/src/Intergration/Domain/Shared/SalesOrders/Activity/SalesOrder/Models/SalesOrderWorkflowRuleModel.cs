/*
 * Groups a sales order, its dealer and a factory order, each an event object from another module,
 * into one value that can be passed as a whole; any part may be null.
 */
using Fentavan.SalesOrder.Dealers.Etos;
using Fentavan.SalesOrder.SalesOrders.Etos;
using Fentavan.SplitOrder.Orders.Etos;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.Activity.SalesOrder.Models
{
    public class SalesOrderWorkflowRuleModel
    {
        /// <summary>
        /// 销售订单
        /// </summary>
        public SalesOrderSyncEto SalesOrder { get; set; }
        /// <summary>
        /// 经销商
        /// </summary>
        public DealerFinderEto Dealer { get; set; }
        /// <summary>
        /// 工厂订单
        /// </summary>
        public OrderCopyEto Order { get; set; }
    }
}
