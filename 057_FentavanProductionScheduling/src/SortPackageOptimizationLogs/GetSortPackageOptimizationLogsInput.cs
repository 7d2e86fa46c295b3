/*
 * Paged, sorted query input for sort-package optimization logs. The two enum filters are nullable
 * so each can be left unset, and the remaining filters are strings.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public class GetSortPackageOptimizationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public OptimizationStatus? OptimizationStatus { get; set; }

        public SortPackageType? SortPackageType { get; set; }

        public string ExceptionMsg { get; set; }

    }
}
