/*
 * Output shape of a marketing discount rule, matching the create and update DTOs field for field.
 * AuditedEntityDto<Guid> adds the Guid Id and the creation and last-modification time and user
 * fields. No length limits are declared on output.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public class MarketingDiscountRuleDto : AuditedEntityDto<Guid>
    {
        public decimal? Amount { get; set; }

        public decimal? DiscountRate { get; set; }

        public DiscountType? DiscountType { get; set; }

        public string DiscountPriceExp1 { get; set; }

        public string DiscountPriceExp2 { get; set; }

        public string FilterStr { get; set; }

        public Guid? MarketingDiscountId { get; set; }

        public int? PriorityLevel { get; set; }

        public string Remark { get; set; }

        public string RuleTitle { get; set; }
    }
}
