namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Input of the sub-order quantity update.
    /// </summary>
    public class UpdateSubQtyInput
    {
    }
}
