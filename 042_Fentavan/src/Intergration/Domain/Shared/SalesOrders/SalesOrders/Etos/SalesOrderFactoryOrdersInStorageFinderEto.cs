namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// Query for the storage progress of the factory orders under one sales order. The two flags
    /// report the in-progress state and the completed state of that stage separately.
    /// </summary>
    public class SalesOrderFactoryOrdersInStorageFinderEto
    {
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 是否入库中
        /// </summary>
        public bool IsInStoraging { get; set; }
        /// <summary>
        /// 是否入库完成
        /// </summary>
        public bool IsInStorageComplete { get; set; }
    }
}
