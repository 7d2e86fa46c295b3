using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    /// <summary>
    /// Same rules as create: every field optional, only lengths checked.
    /// </summary>
    public class MachineComPortUpdateDto
    {
        [StringLength(MachineComPortConsts.ComPortLength)]
        public string ComPort { get; set; }
        [StringLength(MachineComPortConsts.UserNameLength)] 
        public string UserName { get; set; }
        [StringLength(MachineComPortConsts.MachineCodeLength)]
        public string MachineCode { get; set; }
    }
}
