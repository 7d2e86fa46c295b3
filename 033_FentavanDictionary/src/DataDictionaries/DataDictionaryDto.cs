/*
 * The shape a data dictionary is returned in: the Guid Id plus creation, modification and deletion
 * audit fields from FullAuditedEntityDto, then Code, Name and IsSystem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.Dictionary.DataDictionaries
{
    public class DataDictionaryDto : Volo.Abp.Application.Dtos.FullAuditedEntityDto<System.Guid>
    {
        public virtual string Code { get; set; }

        public string Name { get; set; }

        public virtual bool IsSystem { get;set;}
    }
}
