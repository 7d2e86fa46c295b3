/*
 * Returns an EngineApsSawParameterSetting, with Id and audit time and user fields inherited from
 * AuditedEntityDto<Guid>; its settings match the create and update DTOs, without their length
 * attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public class EngineApsSawParameterSettingDto : AuditedEntityDto<Guid>
    {

        public double? CrossCut { get; set; }

        public string GroupName { get; set; }

        public double? MaxBookHeight { get; set; }

        public double? MaxCuttingLengthCrossCutSaw { get; set; }

        public double? MaxCuttingLengthRipSaw { get; set; }

        public double? MaxTravelProgramFenceCrossCutSaw { get; set; }

        public double? MinAreaUsableOffcuts { get; set; }

        public double? MinLengthUsableOffcuts { get; set; }

        public double? MinWidthUsableOffcuts { get; set; }

        public string ParameterName { get; set; }

        public double? RipCut { get; set; }

        public string RuleName { get; set; }

        public double? TrimRecutsBack { get; set; }

        public double? TrimRecutsFront { get; set; }

        public double? TrimRipCutsBack { get; set; }

        public double? TrimRipCutsFront { get; set; }
        /// <summary>
        /// Non-nullable, so this DTO always reports IsEnable as true or false, while
        /// IntelligentParameters may come back null.
        /// </summary>
        public bool IsEnable { get; set; }
        public bool? IntelligentParameters { get; set; }
    }
}
