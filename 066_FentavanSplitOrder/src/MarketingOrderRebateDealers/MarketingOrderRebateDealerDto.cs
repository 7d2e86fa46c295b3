/*
 * Output of a dealer and order-rebate link: the two Guid references plus the Id and audit fields
 * from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public class MarketingOrderRebateDealerDto : AuditedEntityDto<Guid>
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingOrderRebateId { get; set; }
    }
}
