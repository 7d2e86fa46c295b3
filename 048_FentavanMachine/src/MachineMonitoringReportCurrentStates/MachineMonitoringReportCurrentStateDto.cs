/*
 * Output shape of a current-state row: machine code, name and status text, plus the Guid Id and
 * audit fields from the audited base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public class MachineMonitoringReportCurrentStateDto : AuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Status { get; set; }
    }
}
