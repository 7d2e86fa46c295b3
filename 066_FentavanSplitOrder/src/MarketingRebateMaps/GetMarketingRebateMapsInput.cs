/*
 * Query input for rebate map records, paged and sorted, narrowed by free text and either of two
 * nullable rebate ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public class GetMarketingRebateMapsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? MapMarketingRebateId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
