/*
 * Output shape of an hourly production counter. CreatedTime is a stored field of its own, separate
 * from the CreationTime audit field the audited base adds with the Guid Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineProductionHourCounters
{
    public class MachineProductionHourCounterDto : AuditedEntityDto<Guid>
    {
        public decimal CounterValue { get; set; }

        public DateTime CreatedTime { get; set; }

        public string Description { get; set; }

        public DateTime EndTime { get; set; }

        public int? HH { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
