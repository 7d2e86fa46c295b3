/*
 * Returns a standard part setting with its Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardPartSettings
{
    public class StandardPartSettingDto : AuditedEntityDto<Guid>
    {
        public string RuleCode { get; set; }

        public bool IsEnable { get; set; }

        public int RuleIndex { get; set; }

    }
}
