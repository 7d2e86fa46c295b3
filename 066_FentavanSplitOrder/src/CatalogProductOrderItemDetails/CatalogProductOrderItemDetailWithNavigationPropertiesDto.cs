/*
 * Bundles one detail DTO with a CatalogProductOrderItemDto in a single object; either property may
 * be null, since neither is set here.
 */
using Fentavan.SplitOrder.CatalogProductOrderItems;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    public class CatalogProductOrderItemDetailWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
        public CatalogProductOrderItemDto CatalogProductOrderItem { get; set; }
    }
}
