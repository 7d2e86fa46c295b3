/*
 * Input for creating a link between a DealerId and a MarketingOrderRebateId. Both are optional.
 */
using System;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public class MarketingOrderRebateDealerCreateDto
    {
        public Guid? DealerId { get; set; }
        public Guid? MarketingOrderRebateId { get; set; }
    }
}
