namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Input of adjusting the production solution of order item details.
    /// </summary>
    public class AdjustmentOrderSolutionInput
    {
    }
}
