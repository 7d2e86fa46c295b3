/*
 * Carries the input for creating an EngineApsParameterSetting: names, two nullable flags and two
 * JSON strings with no length cap, while GroupName, ParameterName and RuleName get DataAnnotations
 * character limits.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsParameterSettings
{
    public class EngineApsParameterSettingCreateDto
    {
        [StringLength(500)]
        public string GroupName { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsEnable { get; set; }

        public string OptJson { get; set; }
        [StringLength(500)]
        public string ParameterName { get; set; }
        [StringLength(256)]
        public string RuleName { get; set; }

        public string SawJson { get; set; }
    }
}
