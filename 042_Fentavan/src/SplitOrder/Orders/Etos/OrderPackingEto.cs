using Fentavan.SplitOrder.OrderItems.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// Input for the packing calculation of one order; parts outside the packing rules and parts
    /// packed by hand travel in two separate lists.
    /// </summary>
    public class OrderPackingEto
    {
        /// <summary>
        /// 是否允许长时间计算
        /// </summary>
        public bool IsAllowLongTimeOptimization { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 打包规则外的部分工件信息
        /// </summary>
        public virtual List<OrderItemDetailEto> OrderItemDetailEtos { get; set; }
        /// <summary>
        /// 手动打包部分工件信息
        /// </summary>
        public virtual List<OrderItemDetailEto> ManualOrderItemDetailEtos { get; set; }
        /// <summary>
        /// 订单总件数
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// 转移包装
        /// </summary>
        public bool IsTransferPackaging { get; set; }

        /// <summary>
        /// 标识新增包未能刷新
        /// </summary>
        public bool IsJustReOptimize { get; set; }
        /// <summary>
        /// 订单包规则分组信息
        /// </summary>
        public List<SplitOrder.OrderItems.Etos.OrderItemCopyEto> orderItemList { get; set; }
    }
}
