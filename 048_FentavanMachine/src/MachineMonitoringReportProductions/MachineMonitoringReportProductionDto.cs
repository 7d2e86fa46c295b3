/*
 * Output shape of a production report row with no validation attributes. It pairs the caller's
 * ulong ProductionId with the inherited Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public class MachineMonitoringReportProductionDto : AuditedEntityDto<Guid>
    {
        public ulong ProductionId { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Description { get; set; }

        public decimal CounterValue { get; set; }

        public DateTime StartTime { get; set; }
    }
}
