/*
 * Paging, sorting and filter input for item-detail capacity queries; OrderItemDetailId and the
 * WorkTime Min/Max pair are nullable so each can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public class GetOrderItemDetailCapacitiesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public string OPCode { get; set; }

        public decimal? WorkTimeMin { get; set; }

        public decimal? WorkTimeMax { get; set; }
    }
}
