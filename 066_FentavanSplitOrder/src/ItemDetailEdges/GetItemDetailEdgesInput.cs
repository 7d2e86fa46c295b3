/*
 * Request for a paged, sorted list of edge records, narrowed by free text or an order id.
 */
using Fentavan.SplitOrder.ItemDetailEdges;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailEdges
{
    public class GetItemDetailEdgesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
    }
}
