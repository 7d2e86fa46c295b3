/*
 * Query input for listing order rebates, adding optional criteria to ABP paging and sorting.
 * StartDate and EndDate come as Min/Max bounds. The PayType, RebateCycle and RebateType enums are
 * nullable, so each can be left out. Note that RebateType is of the OrderRebateType enum.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{ 
    public class GetMarketingOrderRebatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? AllDealer { get; set; }

        public string Auditor { get; set; }

        public DateTime? EndDateMin { get; set; }
        public DateTime? EndDateMax { get; set; }

        public bool? IsAudit { get; set; }

        public PayType? PayType { get; set; }

        public RebateCycle? RebateCycle { get; set; }

        public OrderRebateType? RebateType { get; set; }

        public string Remark { get; set; }

        public DateTime? StartDateMin { get; set; }
        public DateTime? StartDateMax { get; set; }

        public string Title { get; set; }

        public GetMarketingOrderRebatesInput()
        {

        }
    }
}
