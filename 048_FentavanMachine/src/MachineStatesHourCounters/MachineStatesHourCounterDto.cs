/*
 * Read model returned for an hourly machine state counter; the base type supplies the Guid Id and
 * the creation and last-modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineStatesHourCounters
{
    public class MachineStatesHourCounterDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// CounterValue is the only non-nullable figure; HH and the usage figures may come back
        /// null.
        /// </summary>
        public decimal CounterValue { get; set; }
        public DateTime EndTime { get; set; }
        public int? HH { get; set; }
        public decimal? IdleTime { get; set; }
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public decimal? Maintenance { get; set; }
        public decimal? MainUsage { get; set; }
        public decimal? MainUsageExceedance { get; set; }
        public decimal? MalfunctionRepair { get; set; }
        public decimal? OutOfOperation { get; set; }
        public decimal? SecondaryUsage { get; set; }
        public DateTime StartTime { get; set; }
        public string StateDescription { get; set; }
        public string StateName { get; set; }
        public DateTime UpdateTime { get; set; }
        
    }
}
