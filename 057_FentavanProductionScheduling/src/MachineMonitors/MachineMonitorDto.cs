/*
 * Machine monitor record as returned to callers. It has Guid Id and audit fields from
 * AuditedEntityDto<Guid>, and the same fields as MachineMonitorCreateDto without validation. The
 * two work times are plain DateTime, so an unset time reads as DateTime.MinValue, while
 * MachineShutDownTime and WorkOrderType can be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public class MachineMonitorDto : AuditedEntityDto<Guid>
    {
        public string MDCode { get; set; }
        public string MachineSerialNo { get; set; }
        public MachiningType MachiningType { get; set; }
        public MachineFeedbackType MachineFeedbackType { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FeedbackFilePath { get; set; }
        public string MachiningFilePath { get; set; }
        public string TableName { get; set; }
        public string Upi { get; set; }
        public string Status { get; set; }
        public string Handler { get; set; }
        public DateTime StartWorkTime { get; set; }
        public DateTime EndWorkTime { get; set; }
        public bool IsFeedback { get; set; }
        public DateTime? MachineShutDownTime { get; set; }
        public WorkOrderType? WorkOrderType { get; set; }
    }
}
