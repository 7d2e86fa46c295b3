/*
 * Carries a purchase order number, an inbound order number and the per-line quantity updates to
 * check against them.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.InBoundOrderDetails
{
    public class CheckInboundOrderDetailsInput
    {
        public string PONumber { get; set; }
        public string InBoundOrderNo { get; set; }
        public List<UpdateInBoundOrderCnt> updateInBoundOrderCnts { get; set; }
    }
}
