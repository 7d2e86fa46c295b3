/*
 * Input for creating a current-state row. MachineCode must be non-empty and at most 20 characters,
 * while name and status may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public class MachineMonitoringReportCurrentStateCreateDto
    {
        [Required]
        [StringLength(20)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [StringLength(40)]
        public string Status { get; set; }
    }
}
