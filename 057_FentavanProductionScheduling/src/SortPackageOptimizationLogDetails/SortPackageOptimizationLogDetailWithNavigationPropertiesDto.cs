/*
 * Bundles a log detail with its parent log so a caller receives both in one object. Both
 * properties are plain settable references and start as null.
 */
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public class SortPackageOptimizationLogDetailWithNavigationPropertiesDto
    {
        public SortPackageOptimizationLogDetailDto SortPackageOptimizationLogDetail { get; set; }
        public SortPackageOptimizationLogDto SortPackageOptimizationLog { get; set; }
    }
}
