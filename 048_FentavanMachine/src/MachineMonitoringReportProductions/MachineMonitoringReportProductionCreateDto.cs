/*
 * Input for creating a production report row. MachineCode is required and capped at 20 characters,
 * and a 51-character Description fails its limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public class MachineMonitoringReportProductionCreateDto
    {
        public ulong ProductionId { get; set; }
        [Required]
        [StringLength(20)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        /// <summary>
        /// CounterValue and StartTime are value types, so when omitted they bind as 0 and
        /// DateTime.MinValue and pass [Required].
        /// </summary>
        [Required]
        public decimal CounterValue { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
    }
}
