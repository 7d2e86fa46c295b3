/*
 * Reports an optimization outcome for a plan and Wono: a success flag and a message string.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class UpdateEngineerProductionBatchOptimizeStatusInput
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }
        public bool IsSucess { get; set; }

        public string OptimizeMsg { get; set; }
    }
}
