/*
 * Returns an EngineApsParameterSetting; AuditedEntityDto<Guid> adds Id plus creation and
 * modification times and user ids, and none of the create DTO's length attributes appear here.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsParameterSettings
{
    public class EngineApsParameterSettingDto : AuditedEntityDto<Guid>
    {
        public string GroupName { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsEnable { get; set; }

        public string OptJson { get; set; }

        public string ParameterName { get; set; }

        public string RuleName { get; set; }

        public string SawJson { get; set; }
    }
}
