/*
 * Pairs one production solution detail with a ProductionSolutionDto in a single result object.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public class ProductionSolutionDetailWithNavigationPropertiesDto
    {
        public ProductionSolutionDetailDto ProductionSolutionDetail { get; set; }
        public ProductionSolutionDto ProductionSolution { get; set; }
    }
}
