/*
 * Read model returned for a machine state counter; the base type adds the Guid Id and the creation
 * and last-modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineStatesCounters
{
    public class MachineStatesCounterDto : AuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// The usage figures are nullable here as on input, so a missing figure can be returned as
        /// null.
        /// </summary>
        public decimal? MainUsage { get; set; }
        public decimal? MainUsageExceedance { get; set; }
        public decimal? SecondaryUsage { get; set; }
        public decimal? IdleTime { get; set; }
        public decimal? Maintenance { get; set; }
        public decimal? MalfunctionRepair { get; set; }
        public decimal? OutOfOperation { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime UpdateTime { get; set; }
        
    }
}
