/*
 * Input for updating a material requisition order, with the create input's fields but no Id, no
 * audit fields and no validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class MaterialRequisitionOrderUpdateDto
    {
        public virtual string RequisitionOrder { get; set; }
        public virtual string OrderId { get; set; }
        public virtual string RequisitionType { get; set; }
        public virtual bool IsAudit { get; set; }
        public virtual string Auditor { get; set; }
        /// <summary>
        /// AuditDate is non-nullable, so an update that omits it sends DateTime.MinValue.
        /// </summary>
        public virtual DateTime AuditDate { get; set; }
        public virtual string Reason { get; set; }
        public virtual string Department { get; set; }
        public bool IsOutBound { get; set; }
        public string PlanNo { get; set; }
    }
}
