using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    /// <summary>
    /// Urgency and delivery data for one order in a batch. DeliveryDate is null when no date is
    /// set.
    /// </summary>
    public class OrderProductionBatchDetailEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>

        public virtual string OrderId { get; set; }

        /// <summary>
        /// 加急
        /// </summary>
        public virtual bool IsUrgent { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 销售订单号
        /// </summary>
        public virtual string SalesOrderNo { get; set; }
    }
}
