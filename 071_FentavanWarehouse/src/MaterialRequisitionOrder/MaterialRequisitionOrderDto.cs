/*
 * Output shape of a material requisition order: ABP audited entity fields plus the order's audit
 * state, department, outbound flag and plan number.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class MaterialRequisitionOrderDto : AuditedEntityDto<Guid>
    {
        public string RequisitionOrder { get; set; }
        public string OrderId { get; set; }
        public string RequisitionType { get; set; }
        public bool IsAudit { get; set; }
        public string Auditor { get; set; }
        public DateTime AuditDate { get; set; }
        public string Reason { get; set; }
        public string Department { get; set; }
        /// <summary>
        /// Creator appears only here, not in the create or update inputs.
        /// </summary>
        public string Creator { get; set; }
        public bool IsOutBound { get; set; }
        public string PlanNo { get; set; }
    }
}
