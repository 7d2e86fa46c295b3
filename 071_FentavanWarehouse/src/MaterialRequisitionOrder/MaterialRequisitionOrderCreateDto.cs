/*
 * Input for creating a material requisition order; it derives from AuditedEntityDto<Guid>, so it
 * also carries an Id and audit fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class MaterialRequisitionOrderCreateDto : AuditedEntityDto<Guid>
    {
        public virtual string RequisitionOrder { get; set; }
        public virtual string OrderId { get; set; }
        public virtual string RequisitionType { get; set; }
        public virtual bool IsAudit { get; set; }
        public virtual string Auditor { get; set; }
        /// <summary>
        /// AuditDate is a non-nullable DateTime, so when omitted it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public virtual DateTime AuditDate { get; set; }
        public virtual string Reason { get; set; }
        public virtual string Department { get; set; }
        public bool IsOutBound { get; set; }
        public string PlanNo { get; set; }
    }
}
