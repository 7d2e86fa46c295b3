/*
 * Output of an order-rebate rule: the create DTO's fields plus the Id and audit fields from
 * AuditedEntityDto<Guid>. No length limits are declared here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public class MarketingOrderRebateRuleDto : AuditedEntityDto<Guid>
    {
        public decimal? Amount { get; set; }

        public string FilterStr { get; set; }

        public Guid? MarketingOrderRebateId { get; set; }

        public int? PriorityLevel { get; set; }

        public decimal? RebateRate { get; set; }

        public string Remark { get; set; }

        public string RuleTitle { get; set; }
    }
}
