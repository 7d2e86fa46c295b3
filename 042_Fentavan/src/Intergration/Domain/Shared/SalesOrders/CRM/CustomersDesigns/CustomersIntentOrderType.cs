namespace Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns
{
    /// <summary>
    /// 订单类型 展厅订单，设计订单
    /// </summary>
    public enum CustomersIntentOrderType
    {
        /// <summary>
        /// 展厅订单
        /// </summary>
        Showroom = 0,

        /// <summary>
        /// 设计订单
        /// </summary>
        Design = 1,
    }
}
