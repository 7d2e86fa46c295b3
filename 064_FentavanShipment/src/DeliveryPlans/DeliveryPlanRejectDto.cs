/*
 * A batch reject request: the plan ids, the reject flag, and an optional reject date and rejector
 * name.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeliveryPlanRejectDto
    {
        public List<Guid> Ids { get; set; }
        public bool IsReject { get; set; }
        public DateTime? RejectDate { get; set; }
        public string Rejector { get; set; }
    }
}
