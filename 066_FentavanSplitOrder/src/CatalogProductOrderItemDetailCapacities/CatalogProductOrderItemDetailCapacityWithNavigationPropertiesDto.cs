/*
 * Pairs a capacity record with its linked order item detail as two DTOs in one object; either
 * property is null until set.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public class CatalogProductOrderItemDetailCapacityWithNavigationPropertiesDto
    {
        public CatalogProductOrderItemDetailCapacityDto CatalogProductOrderItemDetailCapacity { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }
        
    }
}
