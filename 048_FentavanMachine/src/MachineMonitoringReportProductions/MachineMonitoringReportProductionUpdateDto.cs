/*
 * Input for updating a production report row, matching the create input field for field, including
 * the 20-character MachineCode and 50-character Description limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public class MachineMonitoringReportProductionUpdateDto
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
        /// An omitted counter binds as 0 and still passes [Required].
        /// </summary>
        [Required]
        public decimal CounterValue { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
    }
}
