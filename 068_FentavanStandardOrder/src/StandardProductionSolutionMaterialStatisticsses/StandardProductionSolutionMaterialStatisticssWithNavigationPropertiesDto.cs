/*
 * Pairs a material statistics output DTO with the solution DTO it refers to, so both travel
 * together; neither property is set here.
 */
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public class StandardProductionSolutionMaterialStatisticssWithNavigationPropertiesDto
    {
        public StandardProductionSolutionMaterialStatisticssDto StandardProductionSolutionMaterialStatisticss { get; set; }
        public StandardProductionSolutionDto StandardProductionSolution { get; set; }
        
    }
}
