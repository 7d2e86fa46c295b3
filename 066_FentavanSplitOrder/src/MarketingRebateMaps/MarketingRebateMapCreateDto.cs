/*
 * Create input for a rebate map holding two ids, either of which may be null.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public class MarketingRebateMapCreateDto
    {
        public Guid? MapMarketingRebateId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
