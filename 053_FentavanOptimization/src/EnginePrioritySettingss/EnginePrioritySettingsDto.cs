/*
 * Output view of a priority setting. FullAuditedEntityDto adds the Id, audit times and user ids,
 * and the soft-delete fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public class EnginePrioritySettingsDto : FullAuditedEntityDto<Guid>
    {
        public string PrioritySetting { get; set; }
    }
}
