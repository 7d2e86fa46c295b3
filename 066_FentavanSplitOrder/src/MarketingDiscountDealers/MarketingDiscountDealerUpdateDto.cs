/*
 * Input for editing a dealer-discount link; either id may be null.
 */
using System;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public class MarketingDiscountDealerUpdateDto
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingDiscountId { get; set; }

    }
}
