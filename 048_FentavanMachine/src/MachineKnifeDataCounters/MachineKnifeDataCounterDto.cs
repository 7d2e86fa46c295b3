/*
 * Output shape of a knife data counter with no validation attributes. The audited base adds the
 * Guid Id and the creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public class MachineKnifeDataCounterDto : AuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string SignalName { get; set; }

        public decimal? CounterValues { get; set; }
    }
}
