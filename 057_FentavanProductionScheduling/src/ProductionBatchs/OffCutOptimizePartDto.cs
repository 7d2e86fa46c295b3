/*
 * Describes one part by description, material code, and optional float length and width. It also
 * carries an operator string and a nullable scanning date.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class OffCutOptimizePartDto
    {
        public string PartDescription { get; set; }

        public string MaterialCode { get; set; }

        public float? Length { get; set; }
        public float? Width { get; set; }

        public string OperatePeople { get; set; }

        public DateTime? ScanningDate { get; set; }
    }
}
