/*
 * Extends the full dealer view with an IsSelect flag and a nullable MarketingDiscountDealerId.
 */
using System;

namespace Fentavan.SalesOrder.Dealers
{
    public class MarketingDiscountDealerWithDetailsDto : DealerWithDetailsDto
    {
        public bool IsSelect { get; set; }
        public Guid? MarketingDiscountDealerId { get; set; }
    }
}
