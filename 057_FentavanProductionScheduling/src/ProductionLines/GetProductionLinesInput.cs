/*
 * Paged and sorted query for production lines. It adds a free-text filter and optional ProductLine
 * and ProductLineName filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionLines
{
    public class GetProductionLinesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ProductLine { get; set; }
        public string ProductLineName { get; set; }


    }
}
