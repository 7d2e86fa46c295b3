/*
 * Input linking a dealer to a marketing discount; both ids are optional.
 */
using System;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public class MarketingDiscountDealerCreateDto
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingDiscountId { get; set; }

    }
}
