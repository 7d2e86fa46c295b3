/*
 * Update input for a rebate result, with the same fields and length rules as the create input and
 * no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MarketingRebateResults
{
    public class MarketingRebateResultUpdateDto
    {
        [StringLength(30, MinimumLength = 1)]
        public string OrderId { get; set; }

        public Guid? QuoteTypeResultId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }

        public decimal? Rebate { get; set; }

        public decimal? RebateThreshold { get; set; }

        public Fentavan.SplitOrder.MarketingRebates.RebateType? RebateType { get; set; }

        public decimal? RebateValue { get; set; }

        public Fentavan.SplitOrder.MarketingRebates.RebateLevel? ResultLevel { get; set; }

        /// <summary>
        /// As with OrderId, null passes this check but an empty string does not; a 3-character
        /// value passes and a 31-character one fails.
        /// </summary>
        [StringLength(30, MinimumLength = 1)]
        public string SalesOrderId { get; set; }

        public Guid? MarketingRebateId { get; set; }

        public Guid? MarketingRebateDtlId { get; set; }
    }
}
