/*
 * Carries a PlanNos list, the same shape as MacthSiloInput.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class RejectEngineerBatchForMathSiloInput
    {
        public List<string> PlanNos { get; set; }
    }
}
