/*
 * Update input for a rebate map with the same two nullable ids as the create input, and no Id.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public class MarketingRebateMapUpdateDto
    {
        public Guid? MapMarketingRebateId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
