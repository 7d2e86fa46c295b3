/*
 * Paged, sorted query for stack-browse rows, with nullable min/max pairs for numeric and date
 * columns and plain strings for text columns.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.StackBrowses
{
    public class GetStackBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MatID { get; set; }

        /// <summary>
        /// Length, width and thickness bounds are decimal?, matching the decimal columns in
        /// StackBrowseDto.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public decimal? ThicknessMin { get; set; }
        public decimal? ThicknessMax { get; set; }

        public string OptimizationRun { get; set; }

        public int? TotalNumMin { get; set; }
        public int? TotalNumMax { get; set; }

        public int? StackCountMin { get; set; }
        public int? StackCountMax { get; set; }

        public DateTime? CreationDateMin { get; set; }
        public DateTime? CreationDateMax { get; set; }

        /// <summary>
        /// Height and TotalHeight are strings in the DTOs, so they get a single text filter instead
        /// of a range.
        /// </summary>
        public string Height { get; set; }

        public string TotalHeight { get; set; }

        public string StackSequence { get; set; }

        public int? MaterialSeqMin { get; set; }
        public int? MaterialSeqMax { get; set; }

        public string MatCode { get; set; }

        /// <summary>
        /// The timing bounds are float? to match the float MaterialSecond and TotalCycleSecond
        /// columns.
        /// </summary>
        public float? MaterialSecondMin { get; set; }
        public float? MaterialSecondMax { get; set; }

        public float? TotalCycleSecondMin { get; set; }
        public float? TotalCycleSecondMax { get; set; }

    }
}
