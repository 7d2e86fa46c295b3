/*
 * Paged, sorted query input for order item detail data sources, with text, order and JSON
 * criteria.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public class GetOrderItemDetailDatasourcesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
		public string OrderId { get; set; }
		public string JsonContent { get; set; }

    }
}
