/*
 * Pairs one production batch with its production solution, so both are returned in a single
 * result.
 */
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class StandardProductionBatchWithNavigationPropertiesDto
    {
        public StandardProductionBatchDto StandardProductionBatch { get; set; }
        public StandardProductionSolutionDto StandardProductionSolution { get; set; }
        
    }
}
