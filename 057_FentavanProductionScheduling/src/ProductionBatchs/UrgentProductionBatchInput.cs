/*
 * Carries a PlanNo and the urgency flag to apply to it.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class UrgentProductionBatchInput
    {
        public bool IsUrgentBatch { get; set; }

        public string PlanNo { get; set; }

    }
}
