using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    /// <summary>
    /// Same fields as the create DTO, but lengths come from MachineOperationLogConsts.
    /// </summary>
    public class MachineOperationLogUpdateDto
    {
        [Required]
        [StringLength(MachineOperationLogConsts.MDCodeLength)] 
        public string MDCode { get; set; }

        [StringLength(MachineOperationLogConsts.MDNameLength)]
        public string MDName { get; set; }
        [StringLength(MachineOperationLogConsts.OperatePeopleLength)]
        public string OperatePeople { get; set; }
        [Required]
        public OperationStatus OperationStatus { get; set; }

        public DateTime? LoginTime { get; set; }
        public DateTime? LogoutTime { get; set; }
        [StringLength(MachineOperationLogConsts.WGCodeLength)]
        public string WGCode { get; set; }
        [StringLength(MachineOperationLogConsts.WGNameLength)]
        public string WGName { get; set; }
    }
}
