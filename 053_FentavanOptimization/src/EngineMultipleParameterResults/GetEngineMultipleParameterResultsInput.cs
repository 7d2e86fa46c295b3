/*
 * Query input for multiple-parameter results: paging and sorting are inherited, string fields act
 * as optional filters, and the decimal and int figures are split into nullable Min and Max bounds.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineMultipleParameterResults
{
    public class GetEngineMultipleParameterResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string InputType { get; set; }

        public string Details { get; set; }

        public string SourceFileName { get; set; }

        public string TragetFileName { get; set; }

        public string OptimizaterParameter { get; set; }

        public decimal? MaterialAreaMin { get; set; }
        public decimal? MaterialAreaMax { get; set; }

        public decimal? MaterialCostsMin { get; set; }
        public decimal? MaterialCostsMax { get; set; }

        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }

        /// <summary>
        /// A string filter here, not a range, matching its string type on the result.
        /// </summary>
        public string CutTime { get; set; }

        public string BestOption { get; set; }

    }
}
