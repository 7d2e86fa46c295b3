/*
 * Machining type as returned to callers, with ABP creation and modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CamCenter.MachiningTypes
{
    public class MachiningTypeDto : AuditedEntityDto<Guid>
    {
        public string ProcessTypeName { get; set; }

        public string ProcessTypeSetting { get; set; }

    }
}
