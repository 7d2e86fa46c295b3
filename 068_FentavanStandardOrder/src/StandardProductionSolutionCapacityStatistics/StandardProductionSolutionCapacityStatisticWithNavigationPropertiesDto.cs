/*
 * Pairs one capacity statistic with its production solution, so both are returned together in a
 * single result.
 */
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionCapacityStatistics
{
    public class StandardProductionSolutionCapacityStatisticWithNavigationPropertiesDto
    {
        public StandardProductionSolutionCapacityStatisticDto StandardProductionSolutionCapacityStatistic { get; set; }
        public StandardProductionSolutionDto StandardProductionSolution { get; set; }
        
    }
}
