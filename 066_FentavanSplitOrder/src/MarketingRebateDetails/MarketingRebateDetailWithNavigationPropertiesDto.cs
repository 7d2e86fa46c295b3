/*
 * Bundles a rebate detail with a MarketingRebateDto in one result. Either may be null.
 */
using Fentavan.SplitOrder.MarketingRebates;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public class MarketingRebateDetailWithNavigationPropertiesDto
    {
        public MarketingRebateDetailDto MarketingRebateDetail { get; set; }

        public MarketingRebateDto MarketingRebate { get; set; }
        

    }

}
