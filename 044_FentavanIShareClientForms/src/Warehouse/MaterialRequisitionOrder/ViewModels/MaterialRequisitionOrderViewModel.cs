/*
 * Carries the header of a material requisition order as plain settable properties with no
 * behaviour.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionOrder.ViewModels
{
    public class MaterialRequisitionOrderViewModel
    {
        public Guid Id { get; set; }
        public string RequisitionOrder { get; set; }
        public string OrderId { get; set; }
        public string RequisitionType { get; set; }
        public bool IsAudit { get; set; }
        public string Auditor { get; set; }
        /// <summary>
        /// AuditDate is not nullable, so an order with IsAudit false still has a date, which is
        /// DateTime.MinValue unless set.
        /// </summary>
        public DateTime AuditDate { get; set; }
        public string Reason { get; set; }
        public string Department { get; set; }
        public string Creator { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
