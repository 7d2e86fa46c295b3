/*
 * Pairs one material statistics DTO with the DTO of its production solution so both travel
 * together in one result.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public class ProductionSolutionMaterialStatisticsWithNavigationPropertiesDto
    {
        public ProductionSolutionMaterialStatisticsDto ProductionSolutionMaterialStatistics { get; set; }
        public ProductionSolutionDto ProductionSolution { get; set; }
    }
}
