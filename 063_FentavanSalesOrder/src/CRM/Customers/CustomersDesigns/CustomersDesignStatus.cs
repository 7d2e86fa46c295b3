namespace Fentavan.SalesOrder.CRM.Customers.CustomersDesigns
{
    /// <summary>
    /// 定制款式草稿状态
    /// </summary>
    public enum CustomersDesignStatus
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,

        /// <summary>
        /// 设计中
        /// </summary>
        Design = 1,

        /// <summary>
        /// 已确认
        /// </summary>
        Confirmed = 2,

        /// <summary>
        /// 已下单
        /// </summary>
        PlaceOrder = 3,
    }
}
