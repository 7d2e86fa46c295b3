/*
 * Input for updating a saw Neu setting, with the same required fields and length caps as the
 * create input. An update must therefore supply MachineId, Name, UserName and Password again.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SawNeuSettings
{
    public class SawNeuSettingUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MachineId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(100)]
        public string NeuAddress { get; set; }
        [Required]
        [StringLength(30)]
        public string UserName { get; set; }
        [Required]
        [StringLength(30)]
        public string Password { get; set; }
        public Boolean IsEnable { get; set; }
    }
}
