/*
 * Minimal list entry for an import rule mapping: only the Id from EntityDto<Guid>, the name and
 * the default flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public class ImportRuleMappingListDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public bool IsDefault { get; set; }

    }
}
