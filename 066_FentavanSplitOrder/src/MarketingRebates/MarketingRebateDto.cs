/*
 * Read shape of a rebate definition, with the Id and audit fields from AuditedEntityDto. It has
 * the same scalar fields as the create and update inputs but no MapIds or DealerIds. Every value
 * is nullable, so an unset field reads as null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebates
{
    public class MarketingRebateDto : AuditedEntityDto<Guid>
    {
        public DateTime? EndTime { get; set; }

        public bool? IsEnable { get; set; }

        public string MapExp { get; set; }

        public string MarketingName { get; set; }

        public RebateLevel? OrderLevel { get; set; }

        public string OrderSource { get; set; }

        public int? PriorityIndex { get; set; }

        public RebateSrcType? RebateSrcType { get; set; }

        public RebateTimeType? RebateTimeType { get; set; }

        public RebateType? RebateType { get; set; }

        public decimal? RebateValue { get; set; }

        public string BindMapText { get; set; }

        public string Remark { get; set; }

        public DateTime? StartTime { get; set; }

        public UpperLimitType? UpperLimitType { get; set; }
    }
}
