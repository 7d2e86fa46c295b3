/*
 * Query input for paging and sorting order item detail info mappings, with text, sequence-range
 * and AttName filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings
{
    public class GetOrderItemDetailInfoMappingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }
        public string AttName { get; set; }
    }
}
