/*
 * Output shape of a marketing discount: the same fields as its create and update DTOs, plus the
 * Guid Id and audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscounts
{
    public class MarketingDiscountDto : AuditedEntityDto<Guid>
    {
        public bool? AllDealer { get; set; }

        public string Auditor { get; set; }

        public DateTime? EndDate { get; set; }

        public bool? IsAudit { get; set; }

        public string Remark { get; set; }

        public DateTime? StartDate { get; set; }

        public string Title { get; set; }
    }
}
