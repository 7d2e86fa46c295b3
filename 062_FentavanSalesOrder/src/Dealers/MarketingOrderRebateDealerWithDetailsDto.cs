/*
 * Extends the full dealer view with an IsSelect flag and a nullable MarketingOrderRebateDealerId.
 */
using System;

namespace Fentavan.SalesOrder.Dealers
{
    public class MarketingOrderRebateDealerWithDetailsDto : DealerWithDetailsDto
    {
        public bool IsSelect { get; set; }
        public Guid? MarketingOrderRebateDealerId { get; set; }
    }
}
