/*
 * Carries the criteria for a paged, sorted list of machine parameter settings. The inherited ABP
 * request supplies sorting, skip count and page size. The properties here add one free-text term,
 * three text fields and a lower and upper bound for each numeric saw setting. Every criterion is a
 * reference or nullable type, so a value the caller does not send arrives as null rather than as
 * zero or false.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.MachineParameterSettings
{
    public class GetMachineParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawParameterCode { get; set; }

        public string SawParameterName { get; set; }

        public string MachineType { get; set; }

        /// <summary>
        /// Each numeric setting is split into a Min and a Max property, so the two ends of a range
        /// travel separately and either one may be null while the other is set.
        /// </summary>
        public decimal? RipCutMin { get; set; }
        public decimal? RipCutMax { get; set; }

        public decimal? MaxCuttingLengthMin { get; set; }
        public decimal? MaxCuttingLengthMax { get; set; }

        public decimal? MaxTravelProgramFenceMin { get; set; }
        public decimal? MaxTravelProgramFenceMax { get; set; }

        /// <summary>
        /// A nullable bool keeps three states, so "not given" (null) stays distinct from false.
        /// </summary>
        public bool? AutomaticOutfeed { get; set; }
        public decimal? MinLengthUsableOffcutsMin { get; set; }
        public decimal? MinLengthUsableOffcutsMax { get; set; }

        public decimal? MinWidthUsableOffcutsMin { get; set; }
        public decimal? MinWidthUsableOffcutsMax { get; set; }

        public decimal? MaxCuttingLengthRipSawMin { get; set; }
        public decimal? MaxCuttingLengthRipSawMax { get; set; }

        public decimal? MaxCuttingLengthCrossCutSawMin { get; set; }
        public decimal? MaxCuttingLengthCrossCutSawMax { get; set; }

        public decimal? MinAreaUsableOffcutsMin { get; set; }
        public decimal? MinAreaUsableOffcutsMax { get; set; }

        public decimal? ManualOffcutsPercentageMin { get; set; }
        public decimal? ManualOffcutsPercentageMax { get; set; }

        public decimal? MinLengthAutomaticOffcutsMin { get; set; }
        public decimal? MinLengthAutomaticOffcutsMax { get; set; }

        public decimal? MinWidthAutomaticOffcutsMin { get; set; }
        public decimal? MinWidthAutomaticOffcutsMax { get; set; }

        public decimal? MinAreaAutomaticOffcutsMin { get; set; }
        public decimal? MinAreaAutomaticOffcutsMax { get; set; }

        public decimal? AutomaticOffcutsPercentageMin { get; set; }
        public decimal? AutomaticOffcutsPercentageMax { get; set; }

        public decimal? TrimMin { get; set; }
        public decimal? TrimMax { get; set; }

        public decimal? TrimRecutsBackMin { get; set; }
        public decimal? TrimRecutsBackMax { get; set; }

        public decimal? TrimRecutsFrontMin { get; set; }
        public decimal? TrimRecutsFrontMax { get; set; }

        /// <summary>
        /// Like AutomaticOutfeed, these flags come as a single nullable value with no Min/Max pair,
        /// because a bool has no range.
        /// </summary>
        public bool? ReducibleTrims { get; set; }
        public bool? IsRobin { get; set; }
        public bool? IsCircularSaw { get; set; }

    }
}
