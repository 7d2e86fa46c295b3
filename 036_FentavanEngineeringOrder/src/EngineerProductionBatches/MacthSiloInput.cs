/*
 * Carries just a PlanNos list of plan number strings.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class MacthSiloInput
    {
        public List<string> PlanNos { get; set; }
    }
}
