/*
 * Output of a rebate detail: Remark, RuleName, MarketingRebateId and RebateDtlType, plus the Id
 * and audit fields. The ladder and quote type lists of the input DTOs are absent.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public class MarketingRebateDetailDto : AuditedEntityDto<Guid>
    {
        public string Remark { get; set; }

        public string RuleName { get; set; }

        public Guid? MarketingRebateId { get; set; }
        public RebateDtlType? RebateDtlType { get; set; }
    }
}
