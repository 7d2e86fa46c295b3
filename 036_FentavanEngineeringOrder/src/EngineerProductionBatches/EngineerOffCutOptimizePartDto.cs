/*
 * Describes one offcut part with its material, optional dimensions, the operator and an optional
 * scanning time.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerOffCutOptimizePartDto
    {
        public string PartDescription { get; set; }
        public string MaterialCode { get; set; }
        public float? Length { get; set; }
        public float? Width { get; set; }
        public string OperatePeople { get; set; }
        public DateTime? ScanningDate { get; set; }
    }
}
