/*
 * Update input for a machine operation log. Its length caps come from MachineOperationLogConsts
 * rather than the literals used in MachineOperationLogCreateDto. OperationStatus has no
 * initializer, so an omitted value binds to the enum's zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public class MachineOperationLogUpdateDto
    {
        [Required]
        [StringLength(MachineOperationLogConsts.MDCodeMaxLength)] 
        public string MDCode { get; set; }

        [StringLength(MachineOperationLogConsts.MDNameMaxLength)]
        public string MDName { get; set; }
        [StringLength(MachineOperationLogConsts.OperatePeopleMaxLength)]
        public string OperatePeople { get; set; }
        [Required]
        public OperationStatus OperationStatus { get; set; }

        public DateTime? LoginTime { get; set; }
        public DateTime? LogoutTime { get; set; }
        [StringLength(MachineOperationLogConsts.WGCodeMaxLength)]
        public string WGCode { get; set; }
        [StringLength(MachineOperationLogConsts.WGNameMaxLength)]
        public string WGName { get; set; }
    }
}
