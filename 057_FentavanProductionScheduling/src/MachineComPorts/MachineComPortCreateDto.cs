using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    /// <summary>
    /// No field is required, so an all-null entry passes validation.
    /// </summary>
    public class MachineComPortCreateDto
    {
        [StringLength(MachineComPortConsts.ComPortLength)]
        public string ComPort { get; set; }

        [StringLength(MachineComPortConsts.UserNameLength)]
        public string UserName { get; set; }
        [StringLength(MachineComPortConsts.MachineCodeLength)]
        public string MachineCode { get; set; }
    }
}
