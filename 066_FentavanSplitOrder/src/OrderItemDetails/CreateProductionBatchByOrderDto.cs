namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Input of creating production batches for a set of orders.
    /// </summary>
    public class CreateProductionBatchByOrderDto
    {
    }
}
