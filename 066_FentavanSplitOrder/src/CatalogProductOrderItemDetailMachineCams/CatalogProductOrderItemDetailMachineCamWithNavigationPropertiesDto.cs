/*
 * Pairs one machine-cam DTO with the order item detail DTO it refers to; both properties start
 * null until set.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams;

public class CatalogProductOrderItemDetailMachineCamWithNavigationPropertiesDto
{
    public CatalogProductOrderItemDetailMachineCamDto CatalogProductOrderItemDetailMachineCam { get; set; } = null!;
    public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; } = null!;
}
