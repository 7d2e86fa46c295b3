/*
 * Returns one stored engine parameter setting with the fields that the create and update inputs
 * accept. It also carries Id and the creation and modification audit values inherited from
 * AuditedEntityDto<Guid>. No validation attributes apply, so the required name strings may still
 * be null in an instance of this type.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.Optimization.EngineParameterSettings
{
    public class EngineParameterSettingDto : AuditedEntityDto<Guid>
    {

        public double? BottomTrimming { get; set; }

        public double? CuttingHeight { get; set; }

        public string CuttingParameter { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsDeepComputing { get; set; }

        /// <summary>
        /// IsEnable is a plain bool, unlike the other flags, so every instance reports true or
        /// false and never null.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool? IsGeneralCalculation { get; set; }

        public bool? IsSurplusMaterial { get; set; }

        public bool? IsTruncated { get; set; }

        public double? LaborCosts { get; set; }

        public int? LayoutMethod { get; set; }

        public double? LeftTrimming { get; set; }

        public double? MinimumHorizontalTrimming { get; set; }

        public bool? MinimumHorizontalTrimmingSwitch { get; set; }

        public double? MinimumLongitudinalTrimming { get; set; }

        public bool? MinimumLongitudinalTrimmingSwitch { get; set; }

        public string OptimizationParameter { get; set; }

        public string ParameterName { get; set; }

        public int? ProportionMaterialCosts { get; set; }

        public double? RightTrimming { get; set; }

        /// <summary>
        /// The horizontal and longitudinal saw widths are separate nullable doubles, so either one
        /// can be null while the other has a value.
        /// </summary>
        public double? SawingWidthHorizontal { get; set; }

        public double? SawingWidthLongitudinal { get; set; }

        public double? SurplusMaterialArea { get; set; }

        public double? SurplusMaterialLength { get; set; }

        public double? SurplusMaterialWidth { get; set; }

        public double? TopTrimming { get; set; }

        public double? TrimEdgesAfterSawing { get; set; }

        public double? TrimEdgesBeforeSawing { get; set; }

        public int? TruncatedSpecificGravity { get; set; }

        public double? TruncatedTrimming { get; set; }

        public string OptimizationParameterText { get; set; }

        public string SawingMachineParametersText { get; set; }

        public string GroupName { get; set; }
    }
}
