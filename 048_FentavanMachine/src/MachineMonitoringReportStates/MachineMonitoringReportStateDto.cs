/*
 * Output shape of a state history row. It holds the caller's ulong StateId, the int DurationTime
 * and both times beside the inherited Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public class MachineMonitoringReportStateDto : AuditedEntityDto<Guid>
    {
        public ulong StateId { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public int DurationTime { get; set; }

        public string Status { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }
}
