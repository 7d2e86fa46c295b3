/*
 * Create input for a machine operation log. MDCode is required, and OperationStatus starts at its
 * lowest-valued member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public class MachineOperationLogCreateDto
    {
        /// <summary>
        /// These length caps are literal numbers, while MachineOperationLogUpdateDto takes its caps
        /// from MachineOperationLogConsts, so changing a limit means editing both places.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string MDCode { get; set; }
        [StringLength(150)]
        public string MDName { get; set; }
        [StringLength(100)]
        public string OperatePeople { get; set; }
        [Required]
        public OperationStatus OperationStatus { get; set; } = ((OperationStatus[])Enum.GetValues(typeof(OperationStatus)))[0];

        public DateTime? LoginTime { get; set; }
        public DateTime? LogoutTime { get; set; }
        [StringLength(20)] 
        public string WGCode { get; set; }
        [StringLength(150)]
        public string WGName { get; set; }
    }
}
