/*
 * Batch request for one order rebate, holding DelIds and AddIds Guid lists. Either list may be
 * null.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public class MarketingOrderRebateDealerBatchOperDto
    {
        public Guid MarketingOrderRebateId { get; set; }
        public List<Guid> DelIds { get; set; }
        public List<Guid> AddIds { get; set; }
    }
}
