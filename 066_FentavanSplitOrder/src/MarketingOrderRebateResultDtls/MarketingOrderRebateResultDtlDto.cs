/*
 * Output of an order-rebate result detail row: the create DTO's fields plus the Guid Id and the
 * creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{
    public class MarketingOrderRebateResultDtlDto : AuditedEntityDto<Guid>
    {
        public Guid? MarketingOrderRebateId { get; set; }

        public Guid? MarketingOrderRebateResultId { get; set; }

        public Guid? MarketingOrderRebateRuleId { get; set; }

        public string OrderId { get; set; }

        public Guid? QuoteTypeResultUnfoldId { get; set; }

        public decimal? RebateAmount { get; set; }
    }
}
