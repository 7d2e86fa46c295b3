/*
 * Output form of a saw Neu setting, with its Guid id from the ABP EntityDto base but no audit
 * fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.SawNeuSettings
{
    public class SawNeuSettingDto : EntityDto<Guid>
    {
        public string MachineId { get; set; }
        public string Name { get; set; }
        public string NeuAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsEnable { get; set; }
    }
}
