/*
 * Update input for a machine COM port record, with the same optional fields and
 * MachineComPortConsts caps as MachineComPortCreateDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public class MachineComPortUpdateDto
    {
        [StringLength(MachineComPortConsts.ComPortMaxLength)]
        public string ComPort { get; set; }
        [StringLength(MachineComPortConsts.UserNameMaxLength)] 
        public string UserName { get; set; }
        [StringLength(MachineComPortConsts.MachineCodeMaxLength)]
        public string MachineCode { get; set; }
    }
}
