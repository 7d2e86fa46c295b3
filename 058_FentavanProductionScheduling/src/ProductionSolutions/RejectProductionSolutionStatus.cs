/*
 * Solution reject scope, codes 0 to 2: consumer selection, a single solution, or multiple
 * solutions.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public enum RejectProductionSolutionStatus
    {
        RejectConsumerProductionSolutionsSelect = 0,
        RejectProductionSolutionSingle = 1,
        RejectProductionSolutionMultiple = 2
    }
}
