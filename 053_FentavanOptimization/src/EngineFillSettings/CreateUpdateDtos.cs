/*
 * Create and update inputs for an engine fill setting. Both classes hold the same fields, though
 * in a slightly different order around SawPathAfterFilling and EngineSettingId, and only IpAddress
 * and SawPathAfterFilling carry length limits. The numeric and bool fields are non-nullable, so
 * any value the caller leaves out arrives as 0 or false rather than null.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineFillSettings
{
    public class EngineFillSettingCreateDto
    {
        /// <summary>
        /// Without Required, a null IP address passes validation; only its length is capped, at 30.
        /// </summary>
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// No range attributes are applied to the lengths and widths, so any float value, including
        /// 0, passes validation.
        /// </summary>
        public float MinLengthOfStrips { get; set; }
        public bool IsStripForMaterial { get; set; }
        public float MinLengthRemainingBefore { get; set; }
        public float MaxLengthRemainingBefore { get; set; }
        public float MinLengthRemainingAfter { get; set; }
        public float MinWidthRemainingAfter { get; set; }
        public float MinWidththRemainingBefore { get; set; }
        public float MaxWidthRemainingBefore { get; set; }
        [StringLength(256)]
        public string SawPathAfterFilling { get; set; }
        public Guid? EngineSettingId { get; set; }
        /// <summary>
        /// Plain ints with no range attributes; the record DTO adds FillStripCondition, which
        /// neither input class carries.
        /// </summary>
        public int FillTimeoutPeriod { get; set; }
        public int SawUpiPosition { get; set; }
        public int UpiCsvPosition { get; set; }
        public int PRIORITYPositionText { get; set; }
        public bool IsFill { get; set; }
        public bool IsSavePic { get; set; }
    }

    public class EngineFillSettingUpdateDto
    {
        [StringLength(30)]
        public string IpAddress { get; set; }
        public float MinLengthOfStrips { get; set; }
        public bool IsStripForMaterial { get; set; }
        public float MinLengthRemainingBefore { get; set; }
        public float MaxLengthRemainingBefore { get; set; }
        public float MinLengthRemainingAfter { get; set; }
        public float MinWidthRemainingAfter { get; set; }
        public float MinWidththRemainingBefore { get; set; }
        public float MaxWidthRemainingBefore { get; set; }
        public Guid? EngineSettingId { get; set; }
        [StringLength(256)]
        public string SawPathAfterFilling { get; set; }
        public int FillTimeoutPeriod { get; set; }
        public int SawUpiPosition { get; set; }
        public int UpiCsvPosition { get; set; }
        public int PRIORITYPositionText { get; set; }
        public bool IsFill { get; set; }
        public bool IsSavePic { get; set; }
    }
}
