/*
 * Carries the scheduling switches as independent booleans, plus a string of rejected solutions and
 * a rejection status value.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutions;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels
{
    public class EngineerSchdeulingSettingViewModel
    {
        public bool CreateAllBatchByProductionSolution { get; set; }

        public bool CreateProductionSolutionAllOrder { get; set; }

        public bool VerificationSolution { get; set; }

        public bool CreateSingleEngineerProductionSolutionSingleBatch { get; set; }

        public bool IsCompleteEngineerBatchToCreateOptimizeQueue { get; set; }

        public string RejectProductionSolutions { get; set; }
        /// <summary>
        /// The lower-case name is kept as is; RejectEngineerPorductionSolutionOrderTypeViewModel
        /// declares a property with the same name and type.
        /// </summary>
        public RejectEngineerProductionSolutionStatus rejectProductionSolutionStatus { get; set; }


    }
}
