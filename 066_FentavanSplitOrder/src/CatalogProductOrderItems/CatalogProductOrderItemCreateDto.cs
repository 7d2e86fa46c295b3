namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    /// <summary>
    /// A catalog product order item to create.
    /// </summary>
    public class CatalogProductOrderItemCreateDto
    {
    }
}
