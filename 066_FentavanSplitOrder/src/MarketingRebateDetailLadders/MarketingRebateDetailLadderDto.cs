/*
 * Output of a rebate ladder step with the Guid Id and audit fields. Unlike most DTOs here, its
 * Guid, decimal and enum fields are non-nullable.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.MarketingRebates;

namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{
    public class MarketingRebateDetailLadderDto : AuditedEntityDto<Guid>
    {
        public Guid MarketingRebateDtlId { get; set; }
        public decimal RebateThreshold { get; set; }

        public RebateType RebateType { get; set; }

        public decimal RebateValue { get; set; }

        public string Remark { get; set; }
    }
}
