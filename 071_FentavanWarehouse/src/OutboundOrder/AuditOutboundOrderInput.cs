/*
 * Carries the outbound order numbers submitted together in one audit request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class AuditOutboundOrderInput
    {
        public List<string> OutboundOrderNos { get; set; }
    }
}
