/*
 * Input for updating a dealer link, with the same two nullable Guids as the create DTO.
 */
using System;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public class MarketingOrderRebateDealerUpdateDto
    {
        public Guid? DealerId { get; set; }
        public Guid? MarketingOrderRebateId { get; set; }
    }
}
