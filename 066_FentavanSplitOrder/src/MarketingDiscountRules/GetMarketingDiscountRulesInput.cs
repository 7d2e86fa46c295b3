/*
 * Query input for listing marketing discount rules. It inherits ABP's paging and sorting fields
 * (MaxResultCount, SkipCount, Sorting) and adds optional criteria. Every criterion is nullable or
 * a string, so each can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscountRules
{ 
    public class GetMarketingDiscountRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Amount and DiscountRate arrive as Min/Max pairs, where the create and update DTOs hold
        /// single values. Either bound may be null.
        /// </summary>
        public decimal? AmountMin { get; set; }

        public decimal? AmountMax { get; set; }

        public decimal? DiscountRateMin { get; set; }
        
        public decimal? DiscountRateMax { get; set; }

        public DiscountType? DiscountType { get; set; }

        public string DiscountPriceExp1 { get; set; }

        public string DiscountPriceExp2 { get; set; }

        public string FilterStr { get; set; }

        public Guid? MarketingDiscountId { get; set; }

        public int? PriorityLevelMin { get; set; }
        
        public int? PriorityLevelMax { get; set; }

        public string Remark { get; set; }

        public string RuleTitle { get; set; }

        public GetMarketingDiscountRulesInput()
        {

        }
    }
}
