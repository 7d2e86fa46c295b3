namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    /// <summary>
    /// A catalog product order item with its order.
    /// </summary>
    public class CatalogProductOrderItemWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDto CatalogProductOrderItem { get; set; }
    }
}
