/*
 * Query input for listing links between a rebate detail and a quote type element: two optional
 * Guids and free text on top of ABP paging and sorting.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public class GetMarketingRebateDetailQteMapsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? MarketingRebateDtlId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }

        public GetMarketingRebateDetailQteMapsInput()
        {

        }
    }
}
