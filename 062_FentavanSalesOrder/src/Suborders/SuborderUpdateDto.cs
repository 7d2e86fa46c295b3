namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// Changes to one sub-order.
    /// </summary>
    public class SuborderUpdateDto
    {
    }
}
