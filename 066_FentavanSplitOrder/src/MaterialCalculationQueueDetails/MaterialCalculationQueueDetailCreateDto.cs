/*
 * Input for one board row of a calculation queue. Text fields carry length caps, but Length,
 * Width, Thk and BoardNumber are plain floats with no range check, so 0 or negative values pass.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public class MaterialCalculationQueueDetailCreateDto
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
        /// <summary>
        /// An omitted DetailType takes element 0 of Enum.GetValues, which is the lowest-valued
        /// ItemType member.
        /// </summary>
        public ItemType DetailType { get; set; } = ((ItemType[])Enum.GetValues(typeof(ItemType)))[0];
        [StringLength(30)]
        public string MCNO { get; set; }
        public Guid? MaterialCalculationQueueId { get; set; }
    }
}
