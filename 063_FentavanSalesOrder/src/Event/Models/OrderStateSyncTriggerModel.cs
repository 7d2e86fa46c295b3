namespace Fentavan.SalesOrder.Event.Models
{
    /// <summary>
    /// 刷新状态数据模型
    /// </summary>
    public class OrderStateSyncTriggerModel
    {
        /// <summary>
        /// 订单ID
        ///</summary>
        public virtual string SalesOrderId { get; set; }

        /// <summary>
        /// 木王OrderId
        ///</summary>
        public virtual string OrderId { get; set; }

        /// <summary>
        /// UPI
        ///</summary>
        public virtual string UPI { get; set; }

        /// <summary>
        /// 接口类型
        ///</summary>
        public virtual string ActionType { get; set; }

        /// <summary>
        /// 是否是自动类型
        ///</summary>
        public virtual bool IsAutomatic { get; set; }

    }
}
