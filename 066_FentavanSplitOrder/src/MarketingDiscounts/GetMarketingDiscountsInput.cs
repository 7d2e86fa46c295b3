/*
 * Query input for listing marketing discounts, adding optional criteria to ABP's paging and
 * sorting fields. StartDate and EndDate are given as Min/Max bounds. The booleans are nullable, so
 * an unset value is distinct from false.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscounts
{ 
    public class GetMarketingDiscountsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? AllDealer { get; set; }

        public string Auditor { get; set; }

        public DateTime? EndDateMin { get; set; }
        public DateTime? EndDateMax { get; set; }

        public bool? IsAudit { get; set; }

        public string Remark { get; set; }

        public DateTime? StartDateMin { get; set; }
        public DateTime? StartDateMax { get; set; }

        public string Title { get; set; }

        public GetMarketingDiscountsInput()
        {

        }
    }
}
