/*
 * Create input for a machine COM port record. All three strings are optional but capped by
 * MachineComPortConsts limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public class MachineComPortCreateDto
    {
        [StringLength(MachineComPortConsts.ComPortMaxLength)]
        public string ComPort { get; set; }

        [StringLength(MachineComPortConsts.UserNameMaxLength)]
        public string UserName { get; set; }
        [StringLength(MachineComPortConsts.MachineCodeMaxLength)]
        public string MachineCode { get; set; }
    }
}
