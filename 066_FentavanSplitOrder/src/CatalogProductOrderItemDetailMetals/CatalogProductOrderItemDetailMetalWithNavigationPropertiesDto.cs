/*
 * Pairs one metal DTO with the order item detail DTO it refers to; both properties start null
 * until set.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals;

public class CatalogProductOrderItemDetailMetalWithNavigationPropertiesDto
{
    public CatalogProductOrderItemDetailMetalDto CatalogProductOrderItemDetailMetal { get; set; } = null!;
    public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; } = null!;
}
