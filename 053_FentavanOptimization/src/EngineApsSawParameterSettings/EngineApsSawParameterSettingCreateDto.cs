/*
 * Carries the input for creating an EngineApsSawParameterSetting: nullable double settings, three
 * length-capped strings and two flags. Each double is nullable, so a setting left out of the
 * request stays null rather than becoming 0.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public class EngineApsSawParameterSettingCreateDto
    {

        public double? CrossCut { get; set; }
        /// <summary>
        /// These caps (50, 200, 150) are tighter than the 500, 500 and 256 on the matching fields
        /// of EngineApsParameterSettingCreateDto.
        /// </summary>
        [StringLength(50)]
        public string GroupName { get; set; }

        public double? MaxBookHeight { get; set; }

        public double? MaxCuttingLengthCrossCutSaw { get; set; }

        public double? MaxCuttingLengthRipSaw { get; set; }

        public double? MaxTravelProgramFenceCrossCutSaw { get; set; }

        public double? MinAreaUsableOffcuts { get; set; }

        public double? MinLengthUsableOffcuts { get; set; }

        public double? MinWidthUsableOffcuts { get; set; }
        [StringLength(200)]
        public string ParameterName { get; set; }

        public double? RipCut { get; set; }
        [StringLength(150)]
        public string RuleName { get; set; }

        public double? TrimRecutsBack { get; set; }

        public double? TrimRecutsFront { get; set; }

        public double? TrimRipCutsBack { get; set; }

        public double? TrimRipCutsFront { get; set; }
        /// <summary>
        /// IsEnable is a plain bool, so an omitted value binds as false, while
        /// IntelligentParameters below stays null when omitted.
        /// </summary>
        public bool IsEnable { get; set; }
        public bool? IntelligentParameters { get; set; }
    }
}
