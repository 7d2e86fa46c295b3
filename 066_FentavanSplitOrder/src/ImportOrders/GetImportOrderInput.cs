/*
 * Paged, sorted query for import orders with one free-text filter.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ImportOrders
{
    public class GetImportOrderInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
    }
}
