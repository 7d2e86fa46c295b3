/*
 * Create input linking a dealer id to a rebate id; both may be null.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public class MarketingRebateSupplierCreateDto
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
