/*
 * Pairs a detail output DTO with the solution DTO it refers to, so a caller receives both in one
 * object.
 */
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public class StandardProductionSolutionDetailWithNavigationPropertiesDto
    {
        public StandardProductionSolutionDetailDto StandardProductionSolutionDetail { get; set; }
        public StandardProductionSolutionDto StandardProductionSolution { get; set; }
    }
}
