/*
 * Input holding only a list of plan numbers.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchProductionTaskSendDataInput
    {
        public List<string> PlanNos { get; set; }
    }
}
