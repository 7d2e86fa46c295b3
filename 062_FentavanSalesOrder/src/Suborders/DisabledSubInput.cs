namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Input that disables sub-orders.
    /// </summary>
    public class DisabledSubInput
    {
    }
}
