/*
 * Batch change for one marketing discount, carrying ids to delete and ids to add. Either list may
 * be null.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public class MarketingDiscountDealerBatchOperDto
    {
        public Guid MarketingDiscountId { get; set; }
        public List<Guid> DelIds { get; set; }
        public List<Guid> AddIds { get; set; }
    }
}
