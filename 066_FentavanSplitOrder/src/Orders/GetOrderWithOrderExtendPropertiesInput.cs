namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Query of orders with their extensions, for the order pool.
    /// </summary>
    public class GetOrderWithOrderExtendPropertiesInput
    {
        public ImportOrderStatus? importOrderStatus { get; set; }
    }
}
