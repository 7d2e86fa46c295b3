namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// A sub-order with its related records, as the sub-order list returns it.
    /// </summary>
    public class SuborderWithNavigationPropertiesDto
    {
    }
}
