/*
 * Output shape of a rule config; AuditedEntityDto<Guid> adds the Guid Id plus the creation and
 * last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncRuleConfigs
{
    public class IXDataSyncRuleConfigDto : AuditedEntityDto<Guid>
    {
        public string RuleNumber { get; set; }

        public string Condition { get; set; }

        public string OutputField { get; set; }

        public string Result { get; set; }

        public bool IsEnable { get; set; }

    }
}
