/*
 * Query input for those rows: a plan number, a nullable release-date range and a release flag.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerNoProcessingOffcutInput
    {
        public string PlanNo { get; set; }
        public DateTime? releaseDateMin { get; set; }
        public DateTime? releaseDateMax { get; set; }
        public bool? IsRelease { get; set; }
    }
}
