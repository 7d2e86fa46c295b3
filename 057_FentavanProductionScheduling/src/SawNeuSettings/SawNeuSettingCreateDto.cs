/*
 * Input for creating a saw Neu setting. MachineId, Name, UserName and Password are required,
 * capped at 30, 50, 30 and 30 characters, while NeuAddress is optional up to 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SawNeuSettings
{
    public class SawNeuSettingCreateDto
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
