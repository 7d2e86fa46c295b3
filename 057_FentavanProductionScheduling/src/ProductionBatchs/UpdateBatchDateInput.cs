/*
 * Plan number plus optional new start and end dates; either date may be null.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class UpdateBatchDateInput
    {
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string PlanNo { get; set; }

    }
}
