/*
 * A batch audit request: the plan ids, the audit flag, and an optional audit date and auditor
 * name.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeliveryPlanAuditDto
    {
        public List<Guid> Ids { get; set; }
        public bool IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }
        public string Auditor { get; set; }
    }
}
