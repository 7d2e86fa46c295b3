namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// Wraps a SalesOrderDto with flags the caller can act on, such as workflow, reject, lock and
    /// transfer.
    /// </summary>
    public class SalesOrderWithNavigationPropertiesDto
    {
        /// <summary>
        /// Nothing here sets this property, so it may be null.
        /// </summary>
        public SalesOrderDto SalesOrder { get; set; }
        /// <summary>
        /// A bool flag that defaults to false when not set.
        /// </summary>
        public bool IsWorkflowAction { get; set; }

        /// <summary>
        /// A bool flag that defaults to false when not set.
        /// </summary>
        public bool IsRejectAction { get; set; }

        /// <summary>
        /// 是否进行了订单分配
        /// </summary>
        public bool IsAssign { get; set; }

        /// <summary>
        /// 是否锁单 true锁单 false释放
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 是否可操作转出 true可操作 false禁止
        /// </summary>
        public bool IsTransfer { get; set; }

        /// <summary>
        /// 是否手动通过 true手动通过 false不能通过
        /// </summary>
        public bool IsPassManually { get; set; }

        /// <summary>
        /// 是否停留时间 true显示 false不显示
        /// </summary>
        public bool IsStayHour { get; set; }

        /// <summary>
        /// 停留时间
        /// </summary>
        public int StayHour { get; set; }
    }
}
