using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    /// <summary>
    /// Paged, sorted query of catalog product order items.
    /// </summary>
    public class GetCatalogProductOrderItemsInput : PagedAndSortedResultRequestDto
    {
    }
}
