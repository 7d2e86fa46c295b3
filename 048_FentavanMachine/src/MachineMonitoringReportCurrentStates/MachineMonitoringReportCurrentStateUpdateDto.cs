/*
 * Input for updating a current-state row, with the same required 20-character MachineCode and
 * optional length-capped name and status as the create input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public class MachineMonitoringReportCurrentStateUpdateDto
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
