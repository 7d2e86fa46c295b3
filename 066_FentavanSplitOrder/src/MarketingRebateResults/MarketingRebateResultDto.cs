/*
 * Read shape of a rebate result. AuditedEntityDto adds the Id plus creation and last-modification
 * times and user ids to the fields the create input takes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateResults
{
    public class MarketingRebateResultDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public Guid? QuoteTypeResultId { get; set; }

        public Guid? QuoteTypeElementId { get; set; }

        /// <summary>
        /// The amounts are nullable decimals, so a missing value stays null rather than becoming 0.
        /// </summary>
        public decimal? Rebate { get; set; }

        public decimal? RebateThreshold { get; set; }

        public Fentavan.SplitOrder.MarketingRebates.RebateType? RebateType { get; set; }

        public decimal? RebateValue { get; set; }

        public Fentavan.SplitOrder.MarketingRebates.RebateLevel? ResultLevel { get; set; }

        public string SalesOrderId { get; set; }

        public Guid? MarketingRebateId { get; set; }

        public Guid? MarketingRebateDtlId { get; set; }
    }
}
