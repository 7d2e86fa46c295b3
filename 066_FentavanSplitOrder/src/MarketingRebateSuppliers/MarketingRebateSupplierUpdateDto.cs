/*
 * Update input with the same two nullable ids as the create input.
 */
using System;

namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public class MarketingRebateSupplierUpdateDto
    {
        public Guid? DealerId { get; set; }

        public Guid? MarketingRebateId { get; set; }
    }
}
