/*
 * Query input for listing capacity records: paging and sorting, a free-text filter, strings for
 * OPCode and OrderId, a nullable WorkTime Min/Max pair and an optional item detail id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public class GetCatalogProductOrderItemDetailCapacitiesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public decimal? WorkTimeMin { get; set; }
        public decimal? WorkTimeMax { get; set; }

        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
