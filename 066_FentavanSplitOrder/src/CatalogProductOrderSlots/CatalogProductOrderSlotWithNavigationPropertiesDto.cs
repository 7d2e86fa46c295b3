/*
 * Pairs one slot with its item detail so a single result can return both; either property may be
 * null.
 */
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public class CatalogProductOrderSlotWithNavigationPropertiesDto
    {
        public CatalogProductOrderSlotDto CatalogProductOrderSlot { get; set; }
        public CatalogProductOrderItemDetailDto CatalogProductOrderItemDetail { get; set; }

    }
}
