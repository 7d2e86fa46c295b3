/*
 * Query input for listing order-rebate result detail rows, adding optional criteria to ABP paging
 * and sorting. The rebate, result, rule and unfold references are nullable Guids, while OrderId is
 * a string. RebateAmount is given as a Min/Max range.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{ 
    public class GetMarketingOrderRebateResultDtlsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? MarketingOrderRebateId { get; set; }

        public Guid? MarketingOrderRebateResultId { get; set; }

        public Guid? MarketingOrderRebateRuleId { get; set; }

        public string OrderId { get; set; }

        public Guid? QuoteTypeResultUnfoldId { get; set; }

        public decimal? RebateAmountMin { get; set; }
        
        public decimal? RebateAmountMax { get; set; }
        
        public GetMarketingOrderRebateResultDtlsInput()
        {

        }
    }
}
