/*
 * Query input with a list of plan numbers plus an optional batch status, release flag and order
 * id.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class GetEngineerProductionBatchesByBatchStatusInput
    {
        public List<string> PlanNos { get; set; }
        public EngineerBatchStatus? BatchStatus { get; set; }
        public bool? IsRelease { get; set; }
        public string OrderId { get; set; }
    }
}
