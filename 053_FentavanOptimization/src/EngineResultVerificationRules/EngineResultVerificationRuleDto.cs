/*
 * Output view of a result verification rule. EntityDto<Guid> supplies only the Id, so unlike the
 * price setting view it carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public class EngineResultVerificationRuleDto : EntityDto<Guid>
    {

        public string IpAddress { get; set; }
        public VerificationType? VerificationType { get; set; }

        public Guid? EngineSettingId { get; set; }

    }
}
