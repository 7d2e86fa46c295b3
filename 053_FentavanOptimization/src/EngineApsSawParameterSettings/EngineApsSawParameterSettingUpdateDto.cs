/*
 * Carries the edits for an EngineApsSawParameterSetting, with the same fields and length caps as
 * the create DTO but no Id property of its own, so the record being changed is not named by this
 * object.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public class EngineApsSawParameterSettingUpdateDto
    {
        public double? CrossCut { get; set; }
        /// <summary>
        /// StringLength counts characters and lets null through, so an update that leaves GroupName
        /// out still passes this check.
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
        /// Unlike the nullable settings, an update that omits IsEnable binds it as false.
        /// </summary>
        public bool IsEnable { get; set; }
        public bool? IntelligentParameters { get; set; }
    }
}
