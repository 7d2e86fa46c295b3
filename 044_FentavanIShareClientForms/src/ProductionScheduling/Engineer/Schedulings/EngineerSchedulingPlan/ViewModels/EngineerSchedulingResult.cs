/*
 * Bundles a scheduling result: the solution rows and their capacity statistic rows as two separate
 * lists, which stay null unless assigned.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels
{
    public class EngineerSchedulingResult
    {
        public List<EngineerProductionSolutionViewModel> productionSolutions { get; set; }

        public List<EngineerProductionSolutionCapacityStatisticViewModel> productionSolutionCapacityStatistics { get; set; }
    }
}
