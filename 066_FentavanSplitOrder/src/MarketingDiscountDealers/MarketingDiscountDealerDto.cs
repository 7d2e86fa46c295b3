/*
 * Output shape of a dealer-discount link, with the Id and audit fields from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public class MarketingDiscountDealerDto : AuditedEntityDto<Guid>
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingDiscountId { get; set; }
    }
}
