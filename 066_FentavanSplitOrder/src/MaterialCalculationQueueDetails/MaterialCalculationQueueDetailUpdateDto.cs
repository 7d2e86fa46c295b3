/*
 * Input for changing a calculation queue detail row, with the same fields and length caps as the
 * create input. DetailType has no initializer here, so it starts at the enum's zero value.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public class MaterialCalculationQueueDetailUpdateDto
    {
        [StringLength(200)]
        public string BoardCode { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        [StringLength(200)]
        public string MatName { get; set; }
        [StringLength(50)]
        public string Grain { get; set; }
        public float BoardNumber { get; set; }
        public ItemType DetailType { get; set; }
        [StringLength(30)]
        public string MCNO { get; set; }
        public Guid? MaterialCalculationQueueId { get; set; }
    }
}
