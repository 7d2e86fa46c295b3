/*
 * Carries a list of order ids, one target status for all of them, and four flags for handling
 * sales-order statuses.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProofingOrderStatuss.Etos
{
    public class EngineerOrderStatusEto
    {
        /// <summary>
        /// OrderIds stays null until assigned. Of the four flags, only
        /// IsSyncSalesOrderWorkflowStatus starts true.
        /// </summary>
        public List<string> OrderIds { get; set; }
        public Fentavan.SplitOrder.OrderStatuses.OrderStatusEnum Status { get; set; }

        //需要重置订单状态
        public bool IsRejectOrderStatus { get; set; }

        //销售订单同步
        public bool IsSyncSalesOrderFactoryOrderStatus { get; set; }

        //销售订单拒绝
        public bool IsRejectSalesOrderFactoryOrderStatus { get; set; }

        //销售订单多步骤处理
        public bool IsSyncSalesOrderWorkflowStatus { get; set; } = true;
    }
}
