/*
 * Update input for an outbound order, a plain class with no Id in which only RequisitionOrder,
 * Creator and Remark carry limits, of 150, 255 and 500.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class OutboundOrderUpdateDto
    {
        public virtual string OutboundOrderNum { get; set; }
        public virtual string RequisitionType { get; set; }
        /// <summary>
        /// The non-nullable audit flag, audit date, status and type bind to false,
        /// DateTime.MinValue or the enum's zero value when omitted, and unlike the create input
        /// Auditor has no 255 limit here.
        /// </summary>
        public virtual bool IsAudit { get; set; }
        public virtual string Auditor { get; set; }
        public virtual DateTime AuditDate { get; set; }
        public virtual string OrderId { get; set; }
        [StringLength(150)]
        public string RequisitionOrder { get; set; }
        [StringLength(255)]
        public string Creator { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }

        public OutBoundStatus Status { get; set; }
        public OutBoundTypes OutBoundType { get; set; }
        public string PlanNo { get; set; }
    }
}
