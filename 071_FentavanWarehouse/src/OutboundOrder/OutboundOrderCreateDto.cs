/*
 * Create input for an outbound order, with inherited Id and audit fields, audit state, order id,
 * requisition order, creator, remark, status, outbound type and plan number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrder
{
    public class OutboundOrderCreateDto : AuditedEntityDto<Guid>
    {
        public string OutboundOrderNum { get; set; }
        public  string RequisitionType { get; set; }
        /// <summary>
        /// IsAudit, AuditDate, Status and OutBoundType are non-nullable, so an omitted value
        /// becomes false, DateTime.MinValue or the enum's zero value.
        /// </summary>
        public  bool IsAudit { get; set; }
        /// <summary>
        /// Auditor and Creator allow 255 characters, RequisitionOrder 150 and Remark 500, and null
        /// passes each limit.
        /// </summary>
        [StringLength(255)]
        public  string Auditor { get; set; }
        public  DateTime AuditDate { get; set; }
        public  string OrderId { get; set; }
        [StringLength(150)]
        public  string RequisitionOrder { get; set; }
        [StringLength(255)]
        public  string Creator { get; set; }
        [StringLength(500)]
        public  string Remark { get; set; }
        public  OutBoundStatus Status { get; set; }
        public  OutBoundTypes OutBoundType { get; set; }
        public string PlanNo { get; set; }
    }
}
