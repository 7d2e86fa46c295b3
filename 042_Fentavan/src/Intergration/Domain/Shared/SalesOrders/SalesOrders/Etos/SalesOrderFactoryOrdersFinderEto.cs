namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    /// <summary>
    /// 查询工厂订单Eto
    /// </summary>
    public class SalesOrderFactoryOrdersFinderEto
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 工单是否完成
        /// </summary>
        public bool IsWorkOrderComplete { get; set; }
        /// <summary>
        /// 工单是否生产中
        /// </summary>
        public bool IsWorkOrdering { get; set; }

        /// <summary>
        /// 包装是否完成
        /// </summary>
        public bool IsPackageComplete { get; set; }
        /// <summary>
        /// 包装是否生产中
        /// </summary>
        public bool IsPackaging { get; set; }
    }
}
