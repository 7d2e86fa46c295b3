/*
 * Output shapes for engine fill settings: the full setting, with Id and audit fields from
 * AuditedEntityDto<Guid>, and a wrapper that pairs it with an EngineSettingDto.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.EngineSettings;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineFillSettings
{
    public class EngineFillSettingDto : AuditedEntityDto<Guid>
    {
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

        public string SawPathAfterFilling { get; set; }

        public int FillTimeoutPeriod { get; set; }

        public int SawUpiPosition { get; set; }

        public int UpiCsvPosition { get; set; }

        public int PRIORITYPositionText { get; set; }

        public bool IsFill { get; set; }

        public bool IsSavePic { get; set; }

        /// <summary>
        /// Has no counterpart in the create or update DTOs, so callers cannot set it through those
        /// inputs.
        /// </summary>
        public int FillStripCondition { get; set; }

    }

    /// <summary>
    /// Carries the fill setting and its engine setting as one object rather than as two separate
    /// results.
    /// </summary>
    public class EngineFillSettingWithNavigationPropertiesDto
    {
        public EngineFillSettingDto EngineFillSetting { get; set; }

        public EngineSettingDto EngineSetting { get; set; }
    }
}
