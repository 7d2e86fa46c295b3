/*
 * Returns a code rule detail with its Id and the creation and modification audit fields from
 * AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public class CodeRuleDetailDto : AuditedEntityDto<Guid>
    {
        public CodeRuleDetailType Type { get; set; }

        public string Rule { get; set; }

        public int Sort { get; set; }

        public int Length { get; set; }

        public Guid? CodeRuleId { get; set; }
    }
}
