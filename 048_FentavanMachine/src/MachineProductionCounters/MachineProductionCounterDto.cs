/*
 * Output shape of a production counter, with the counter value and its start, end and update times
 * beside the inherited Guid Id and audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineProductionCounters
{
    public class MachineProductionCounterDto : AuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Description { get; set; }

        public decimal CounterValue { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
