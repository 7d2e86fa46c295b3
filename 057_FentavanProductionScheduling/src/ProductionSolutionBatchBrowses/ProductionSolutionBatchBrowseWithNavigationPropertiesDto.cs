/*
 * Pairs a batch-browse row with a related production solution DTO in one object. Neither property
 * is initialized, so either may be null.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    public class ProductionSolutionBatchBrowseWithNavigationPropertiesDto
    {
        public ProductionSolutionBatchBrowseDto ProductionSolutionBatchBrowse { get; set; }
        public ProductionSolutionDto ProductionSolution { get; set; }

    }
}
