/*
 * Describes a paged, sorted query over EngineApsSawParameterSetting records:
 * PagedAndSortedResultRequestDto supplies SkipCount, MaxResultCount and Sorting, and this class
 * adds FilterText, exact-value string fields and a Min/Max pair for each numeric setting.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public class GetEngineApsSawParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each pair is two independent nullable bounds, so a caller may set only one, e.g.
        /// CrossCutMin = 3 with CrossCutMax left null.
        /// </summary>
        public double? CrossCutMin { get; set; }
        public double? CrossCutMax { get; set; }

        public string GroupName { get; set; }

        public double? MaxBookHeightMin { get; set; }
        public double? MaxBookHeightMax { get; set; }

        public double? MaxCuttingLengthCrossCutSawMin { get; set; }
        public double? MaxCuttingLengthCrossCutSawMax { get; set; }

        public double? MaxCuttingLengthRipSawMin { get; set; }
        public double? MaxCuttingLengthRipSawMax { get; set; }

        public double? MaxTravelProgramFenceCrossCutSawMin { get; set; }
        public double? MaxTravelProgramFenceCrossCutSawMax { get; set; }

        public double? MinAreaUsableOffcutsMin { get; set; }
        public double? MinAreaUsableOffcutsMax { get; set; }

        public double? MinLengthUsableOffcutsMin { get; set; }
        public double? MinLengthUsableOffcutsMax { get; set; }

        public double? MinWidthUsableOffcutsMin { get; set; }
        public double? MinWidthUsableOffcutsMax { get; set; }

        public string ParameterName { get; set; }

        public double? RipCutMin { get; set; }
        public double? RipCutMax { get; set; }

        public string RuleName { get; set; }

        public double? TrimRecutsBackMin { get; set; }
        public double? TrimRecutsBackMax { get; set; }

        public double? TrimRecutsFrontMin { get; set; }
        public double? TrimRecutsFrontMax { get; set; }

        public double? TrimRipCutsBackMin { get; set; }
        public double? TrimRipCutsBackMax { get; set; }

        public double? TrimRipCutsFrontMin { get; set; }
        public double? TrimRipCutsFrontMax { get; set; }
        /// <summary>
        /// A plain bool, so a query that omits IsEnable carries false rather than null;
        /// IntelligentParameters next to it can stay null.
        /// </summary>
        public bool IsEnable { get; set; }
        public bool? IntelligentParameters { get; set; }
    }
}
