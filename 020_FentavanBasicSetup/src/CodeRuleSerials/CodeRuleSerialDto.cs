/*
 * Returns a serial record with its Guid Id from EntityDto, and it carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public class CodeRuleSerialDto : EntityDto<Guid>
    {
        public string CodeRule { get; set; }

        public string ParaName { get; set; }

        public string ParaValue { get; set; }

        public int SerialNum { get; set; }
    }
}
