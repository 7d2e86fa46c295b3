/*
 * Input for creating a state history row. MachineCode is required and capped at 20 characters,
 * name at 30 and status at 40.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public class MachineMonitoringReportStateCreateDto
    {
        /// <summary>
        /// StateId, DurationTime and the two times are value types, so [Required] on them never
        /// fails, and an omitted one arrives as 0 or DateTime.MinValue.
        /// </summary>
        [Required]
        public ulong StateId { get; set; }
        [Required]
        [StringLength(20)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [Required]
        public int DurationTime { get; set; }
        [StringLength(40)]
        public string Status { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
    }
}
