namespace Fentavan.Intergration.Domain.Shared.Shipments.AfterSalesOrders.Etos
{
    /// <summary>
    /// 查找售后工单
    /// </summary>
    public class AfterSalesOrderFindEto
    {
        /// <summary>
        /// 售后工单号
        /// </summary>
        public string AfterSalesOrderNo { get; set; }
    }
}
