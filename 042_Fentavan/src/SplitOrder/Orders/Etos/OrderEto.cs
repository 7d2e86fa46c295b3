using Fentavan.SplitOrder.OrderItems.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// Marked Serializable because it is sent across service boundaries together with its nested
    /// item lists.
    /// </summary>
    [Serializable]
    public class OrderEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单总件数
        /// </summary>
        public int OrderCnt { get; set; }

        /// <summary>
        /// 销售/原始订单id
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单物料明细（打包明细）
        /// </summary>
        public List<OrderItemDetailEto> OrderItemDetailEtos { get; set; }


        /// <summary>
        /// 优化订单物料明细
        /// </summary>
        public List<OrderItemDetailEto> OptimizationOrderItemDetailEtos { get; set; }
        /// <summary>
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 是否是补单
        /// </summary>
        public bool IsSupplementaryOrder { get; set; }
        /// <summary>
        ///转移包装
        /// </summary>
        public bool IsTransferPackaging { get; set; }
        /// <summary>
        /// 特殊处理逻辑(是否提示能否刷新，标识)
        /// </summary>
        public bool IsJustReOptimize { get; set; }
        /// <summary>
        /// 特殊处理逻辑(是否只刷新手工包)
        /// </summary>
        public bool IsJustReManual { get; set; }
        /// <summary>
        /// 订单包装结果
        /// </summary>
        public OrderPackingEto orderPackingEto { get; set; }
        /// <summary>
        /// 订单根据规则分组信息
        /// </summary>
        public List<SplitOrder.OrderItems.Etos.OrderItemCopyEto> orderItemList { get; set; }
    }
}
