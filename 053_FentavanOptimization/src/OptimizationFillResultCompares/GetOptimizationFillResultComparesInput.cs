/*
 * Carries the criteria for a paged, sorted list of optimization fill result comparisons. The
 * inherited ABP request supplies sorting and paging. Text fields are single strings, and each
 * numeric or date field has a nullable Min and Max pair. Fill is a nullable bool, so "not given"
 * stays distinct from false.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizationFillResultCompares
{
    public class GetOptimizationFillResultComparesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// OptimizeTime is a string here, not a DateTime, so it has no Min/Max pair, unlike EndTime
        /// below.
        /// </summary>
        public string OptimizeTime { get; set; }

        public string UpdateStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }

        public float? BoardsUtilizationMin { get; set; }
        public float? BoardsUtilizationMax { get; set; }

        public float? GeneratePartPerMinMin { get; set; }
        public float? GeneratePartPerMinMax { get; set; }

        public string ImportPartSawParams { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportSourceFileName { get; set; }

        public int? ImportSourceFileRowsMin { get; set; }
        public int? ImportSourceFileRowsMax { get; set; }

        public string ImportTargetFileName { get; set; }

        public int? ImportTargetFileRowsMin { get; set; }
        public int? ImportTargetFileRowsMax { get; set; }

        public float? Boardm2Min { get; set; }
        public float? Boardm2Max { get; set; }

        public float? TotalHoursMin { get; set; }
        public float? TotalHoursMax { get; set; }

        public int? PartQtysMin { get; set; }
        public int? PartQtysMax { get; set; }

        public int? BoardQtysMin { get; set; }
        public int? BoardQtysMax { get; set; }

        public int? PictureQtysMin { get; set; }
        public int? PictureQtysMax { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        /// <summary>
        /// These two text summaries are plain strings with no range bounds, unlike the numeric
        /// TotalHours and board counts they sit beside.
        /// </summary>
        public string TotalHoursMinuteStr { get; set; }

        public string BoardsNumStr { get; set; }

        public float? CutlengthMin { get; set; }
        public float? CutlengthMax { get; set; }

        public float? ProductedPartm2Min { get; set; }
        public float? ProductedPartm2Max { get; set; }

        /// <summary>
        /// The nullable Boolean is the same type as bool?, so it has three states: null, true and
        /// false.
        /// </summary>
        public Boolean? Fill { get; set; }

    }
}
