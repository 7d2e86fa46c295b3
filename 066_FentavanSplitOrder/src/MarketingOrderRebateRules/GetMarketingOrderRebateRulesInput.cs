/*
 * Query input for listing order-rebate rules, adding optional criteria to ABP paging and sorting.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{ 
    public class GetMarketingOrderRebateRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        /// <summary>
        /// Amount, PriorityLevel and RebateRate each arrive as a Min/Max pair, where the create and
        /// update DTOs hold a single value. Either bound may be null. For example, PriorityLevelMin
        /// 1 with PriorityLevelMax null gives only a lower bound.
        /// </summary>
        public decimal? AmountMin { get; set; }
        
        public decimal? AmountMax { get; set; }
        
        public string FilterStr { get; set; }

        public Guid? MarketingOrderRebateId { get; set; }

        public int? PriorityLevelMin { get; set; }
        
        public int? PriorityLevelMax { get; set; }
        
        public decimal? RebateRateMin { get; set; }
        
        public decimal? RebateRateMax { get; set; }
        
        public string Remark { get; set; }

        public string RuleTitle { get; set; }

        public GetMarketingOrderRebateRulesInput()
        {

        }
    }
}
