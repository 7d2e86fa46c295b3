/*
 * Query input for listing rebate ladder steps, adding optional criteria to ABP paging and sorting.
 * RebateThreshold and RebateValue come as Min/Max bounds, and RebateType uses the enum from the
 * MarketingRebates namespace. MarketingRebateDtlId is nullable here but non-nullable in the create
 * DTO.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.MarketingRebates;

namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{ 
    public class GetMarketingRebateDetailLaddersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public Guid? MarketingRebateDtlId { get; set; }
        public decimal? RebateThresholdMin { get; set; }
        
        public decimal? RebateThresholdMax { get; set; }
        
        public RebateType? RebateType { get; set; }

        public decimal? RebateValueMin { get; set; }

        public decimal? RebateValueMax { get; set; }

        public string Remark { get; set; }

        public GetMarketingRebateDetailLaddersInput()
        {

        }
    }
}
