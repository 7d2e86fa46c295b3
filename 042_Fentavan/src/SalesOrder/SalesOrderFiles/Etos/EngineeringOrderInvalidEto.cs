namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    /// <summary>
    /// Marks an engineering order invalid, identified by sales order number and order id together.
    /// </summary>
    public class EngineeringOrderInvalidEto
    {
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
    }
}
