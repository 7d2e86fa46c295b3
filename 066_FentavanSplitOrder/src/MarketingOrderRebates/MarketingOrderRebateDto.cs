/*
 * Output of an order rebate: the create DTO's fields, including the three nullable enums, plus the
 * Guid Id and the creation and last-modification time and user fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public class MarketingOrderRebateDto : AuditedEntityDto<Guid>
    {
        public bool? AllDealer { get; set; }

        public string Auditor { get; set; }

        public DateTime? EndDate { get; set; }

        public bool? IsAudit { get; set; }

        public PayType? PayType { get; set; }

        public RebateCycle? RebateCycle { get; set; }

        public OrderRebateType? RebateType { get; set; }

        public string Remark { get; set; }

        public DateTime? StartDate { get; set; }

        public string Title { get; set; }
    }
}
