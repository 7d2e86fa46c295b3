using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    /// <summary>
    /// Paged, sorted query of catalog product order slots.
    /// </summary>
    public class GetCatalogProductOrderSlotsInput : PagedAndSortedResultRequestDto
    {
    }
}
