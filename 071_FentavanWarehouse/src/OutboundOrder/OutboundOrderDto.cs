/*
 * Returned outbound order, with Id and audit fields from AuditedEntityDto and the same members as
 * the create input, but without its length attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class OutboundOrderDto : AuditedEntityDto<Guid>
    {
        public string OutboundOrderNum { get; set; }
        public string RequisitionType { get; set; }
        public bool IsAudit { get; set; }
        public string Auditor { get; set; }
        /// <summary>
        /// AuditDate is a plain DateTime, so an unset audit date appears as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime AuditDate { get; set; }
        public string OrderId { get; set; }
        public string RequisitionOrder { get; set; }
        public string Creator { get; set; }
        public string Remark { get; set; }
        public OutBoundStatus Status { get; set; }
        public OutBoundTypes OutBoundType { get; set; }
        public string PlanNo { get; set; }
    }
}
