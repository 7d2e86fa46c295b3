/*
 * Holds a list of plan numbers and a single IsEngineerOrder flag. The list starts null.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class MacthSiloInput
    {
        public List<string> PlanNos { get; set; }
        public bool IsEngineerOrder { get; set; }
    }

    
}
