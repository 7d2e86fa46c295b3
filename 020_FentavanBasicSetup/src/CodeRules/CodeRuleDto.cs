/*
 * Returns a code rule with audit fields and, in CodeRuleDetail, a list of its detail DTOs.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Fentavan.BasicSetup.CodeRuleDetails;

namespace Fentavan.BasicSetup.CodeRules
{
    public class CodeRuleDto : AuditedEntityDto<Guid>
    {
        public string CRCode { get; set; }

        public string CRName { get; set; }

        public string Connector { get; set; }
        /// <summary>
        /// The list has no initializer, so it is null until set.
        /// </summary>
        public List<CodeRuleDetailDto> CodeRuleDetail { get; set ; }
    }
}
