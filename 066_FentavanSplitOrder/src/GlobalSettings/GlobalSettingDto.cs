/*
 * Read form of a name/value setting, with Id and creation/modification audit fields from its base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.GlobalSettings
{
    public class GlobalSettingDto : AuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
