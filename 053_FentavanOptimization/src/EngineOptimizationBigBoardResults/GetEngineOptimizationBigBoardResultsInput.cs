/*
 * Describes a paged, sorted query over big-board results. Skip count, page size and sort string
 * come from PagedAndSortedResultRequestDto, and the fields here add a free-text filter, string
 * filters, range bounds and a parent-result Guid.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public class GetEngineOptimizationBigBoardResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// Each Min/Max pair is nullable at both ends, so a caller can give only a lower bound,
        /// only an upper bound, or neither.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }

        public DateTime? OptimizationTimeMin { get; set; }
        public DateTime? OptimizationTimeMax { get; set; }

        public string PlanNo { get; set; }

        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public Guid? EngineOptimizationResultsId { get; set; }

    }
}
