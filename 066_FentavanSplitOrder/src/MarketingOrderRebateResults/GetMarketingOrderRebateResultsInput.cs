/*
 * Query input for listing order-rebate results, adding optional criteria to ABP paging and
 * sorting. QuoteTime and RebateAmount each come as Min/Max bounds, and OrderId, SalesOrderId and
 * RebateBatchNo are plain strings. IsAudit is nullable, so an unset value differs from false.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{ 
    public class GetMarketingOrderRebateResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Auditor { get; set; }

        public bool? IsAudit { get; set; }

        public string OrderId { get; set; }

        public DateTime? QuoteTimeMin { get; set; }
        public DateTime? QuoteTimeMax { get; set; }

        public decimal? RebateAmountMin { get; set; }
        
        public decimal? RebateAmountMax { get; set; }
        
        public string RebateBatchNo { get; set; }

        public string Remark { get; set; }

        public string SalesOrderId { get; set; }

        public GetMarketingOrderRebateResultsInput()
        {

        }
    }
}
