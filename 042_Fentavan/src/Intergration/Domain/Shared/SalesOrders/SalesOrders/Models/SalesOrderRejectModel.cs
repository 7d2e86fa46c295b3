using System;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Models
{
    /// <summary>
    /// 工作流销售订单驳回Model类
    /// </summary>
    public class SalesOrderRejectModel
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 当前流程活动ID
        /// </summary>
        public string CurrentActivityId { get; set; }
        /// <summary>
        /// 流程活动ID
        /// </summary>
        public string ActivityId { get; set; }
        /// <summary>
        /// 驳回类型
        /// </summary>
        public string RejectType { get; set; }
        /// <summary>
        ///  是否客户端
        /// </summary>
        public bool IsClient { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
