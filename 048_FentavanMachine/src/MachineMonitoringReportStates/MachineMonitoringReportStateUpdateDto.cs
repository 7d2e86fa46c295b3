/*
 * Input for updating a state history row, mirroring the create input's fields, [Required] marks
 * and length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public class MachineMonitoringReportStateUpdateDto
    {
        /// <summary>
        /// As on create, only MachineCode can be rejected by [Required]; the value-type fields bind
        /// to their defaults when omitted.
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
