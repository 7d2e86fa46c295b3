namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    /// <summary>
    /// A catalog product order item to update.
    /// </summary>
    public class CatalogProductOrderItemUpdateDto
    {
    }
}
