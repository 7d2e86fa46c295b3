/*
 * Query input for listing rebate details. It adds optional Remark, RuleName, MarketingRebateId and
 * RebateDtlType to ABP paging and sorting; RebateDtlType comes from the MarketingRebateResults
 * namespace.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.MarketingRebateResults;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{ 
    public class GetMarketingRebateDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Remark { get; set; }

        public string RuleName { get; set; }

        public Guid? MarketingRebateId { get; set; }

        public RebateDtlType? RebateDtlType { get; set; }
        public GetMarketingRebateDetailsInput()
        {

        }
    }
}
