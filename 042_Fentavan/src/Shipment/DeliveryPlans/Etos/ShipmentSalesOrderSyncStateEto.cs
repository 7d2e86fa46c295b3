namespace Fentavan.Shipment.DeliveryPlans.Etos
{
    /// <summary>
    /// Carries an order's shipment state as free text, so sender and receiver must agree on the
    /// exact strings.
    /// </summary>
    public class ShipmentSalesOrderSyncStateEto
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }

    }
}
