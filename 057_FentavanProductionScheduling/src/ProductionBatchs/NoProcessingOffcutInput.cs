/*
 * Filters by plan number, a release-date window and a release flag. Both date bounds and the flag
 * are nullable, so any of them may be omitted.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class NoProcessingOffcutInput
    {
        public string PlanNo { get; set;}

        public DateTime? releaseDateMin { get; set; }
        public DateTime? releaseDateMax { get; set; }

        public bool? IsRelease { get; set; }
    }
}
