/*
 * Pairs a hole with its linked order item detail as two separate DTOs, so both arrive in one
 * object; either property may be null.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderHoles
{
    public class CatalogProductOrderHoleWithNavigationPropertiesDto
    {
        public CatalogProductOrderHoleDto CatalogProductOrderHole { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
        
    }
}
