/*
 * The returned tree dictionary: Id with creation and modification audit fields, with no deletion
 * fields, plus Code, IsSystem and Name.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public class TreeDataDictionaryDto : AuditedEntityDto<Guid>
    {

        public string Code { get; set; }

        public bool IsSystem { get; set; }

        public string Name { get; set; }

    }
}
