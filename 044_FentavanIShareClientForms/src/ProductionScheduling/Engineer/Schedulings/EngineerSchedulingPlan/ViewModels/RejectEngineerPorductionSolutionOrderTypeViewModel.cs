/*
 * Wraps a single rejection status value, using the same type and name as the scheduling settings.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels
{
    public class RejectEngineerPorductionSolutionOrderTypeViewModel
    {
        public RejectEngineerProductionSolutionStatus rejectProductionSolutionStatus { get; set; }

    }
}
