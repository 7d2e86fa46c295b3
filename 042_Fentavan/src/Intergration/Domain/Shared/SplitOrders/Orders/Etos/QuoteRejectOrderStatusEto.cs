/*
 * Carries order Guids and two flags; the list starts null and both flags default false.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    public class QuoteRejectOrderStatusEto
    {
        public List<Guid> OrderIds { get; set; }
        public bool IsQuoteAudit { get; set; }
        public bool IsClientReject { get; set; }

    }
}
