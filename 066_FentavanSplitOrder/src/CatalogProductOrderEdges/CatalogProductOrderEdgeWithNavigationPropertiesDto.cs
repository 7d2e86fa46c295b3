/*
 * Bundles an order edge DTO with an order item detail DTO so callers receive both in one object.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public class CatalogProductOrderEdgeWithNavigationPropertiesDto
    {
        public CatalogProductOrderEdgeDto CatalogProductOrderEdge { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
        
    }
}
