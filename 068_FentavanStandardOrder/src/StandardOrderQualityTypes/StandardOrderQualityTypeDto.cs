/*
 * Quality type as returned to clients, with LevelCode, RoleId and a LevelName, plus Id and audit
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public class StandardOrderQualityTypeDto : AuditedEntityDto<Guid>
    {
        public string LevelCode
        {
            get; set;
        }

        public string RoleId
        {
            get; set;
        }

        public string LevelName
        {
            get; set;
        }
    }
}
