using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics
{
    /// <summary>
    /// A ProductionSolutionCapacityStatistic row with its ProductionSolution, as the list and
    /// navigation-property gets return it.
    /// </summary>
    public class ProductionSolutionCapacityStatisticWithNavigationPropertiesDto
    {
        public ProductionSolutionCapacityStatisticDto ProductionSolutionCapacityStatistic { get; set; }
        public ProductionSolutionDto ProductionSolution { get; set; }
    }
}
