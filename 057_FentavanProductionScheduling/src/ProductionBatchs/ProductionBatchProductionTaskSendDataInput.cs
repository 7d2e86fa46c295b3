/*
 * Carries plan numbers to send; the list is null if omitted.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchProductionTaskSendDataInput
    {
        public List<string> PlanNos { get; set; }

    }
}
