/*
 * Query input for rebate results, paged and sorted. Besides free text, it can narrow by order and
 * sales order ids, related quote and rebate ids, two enum values, and lower and upper bounds on
 * three decimal amounts.
 */
using System;
using Fentavan.SplitOrder.MarketingRebates;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateResults
{
    public class GetMarketingRebateResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public Guid? QuoteTypeResultId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }

        /// <summary>
        /// Min and Max are separate nullable values, so either bound can be supplied without the
        /// other.
        /// </summary>
        public decimal? RebateMin { get; set; }
        public decimal? RebateMax { get; set; }

        public decimal? RebateThresholdMin { get; set; }
        public decimal? RebateThresholdMax { get; set; }

        public RebateType? RebateType { get; set; }

        public decimal? RebateValueMin { get; set; }
        public decimal? RebateValueMax { get; set; }

        public RebateLevel? ResultLevel { get; set; }

        public string SalesOrderId { get; set; }

        public Guid? MarketingRebateId { get; set; }

        public Guid? MarketingRebateDtlId { get; set; }
    }
}
