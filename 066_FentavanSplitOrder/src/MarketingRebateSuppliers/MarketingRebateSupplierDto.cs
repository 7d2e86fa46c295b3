/*
 * Read shape of a dealer-rebate link, with the Id and audit fields inherited from
 * AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public class MarketingRebateSupplierDto : AuditedEntityDto<Guid>
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
