/*
 * Holds the values a client sends to change an engine parameter setting, with the same fields and
 * validation attributes as the create input and no id property. Every update request must include
 * CuttingParameter, OptimizationParameter and ParameterName, even when they have not changed. Each
 * of the three must be non-blank and at most 200 characters long.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineParameterSettings
{
    public class EngineParameterSettingUpdateDto
    {
        public double? BottomTrimming { get; set; }

        public double? CuttingHeight { get; set; }

        [Required]
        [StringLength(200)]
        public string CuttingParameter { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsDeepComputing { get; set; }

        /// <summary>
        /// A request that leaves out IsEnable carries false, exactly as if it had sent false.
        /// </summary>
        [Required]
        public bool IsEnable { get; set; }

        public bool? IsGeneralCalculation { get; set; }

        public bool? IsSurplusMaterial { get; set; }

        public bool? IsTruncated { get; set; }

        public double? LaborCosts { get; set; }

        public int? LayoutMethod { get; set; }

        public double? LeftTrimming { get; set; }

        public double? MinimumHorizontalTrimming { get; set; }

        /// <summary>
        /// Each Switch flag is a nullable bool kept apart from its trimming value, so a value can
        /// be present while its switch is null, or the reverse.
        /// </summary>
        public bool? MinimumHorizontalTrimmingSwitch { get; set; }

        public double? MinimumLongitudinalTrimming { get; set; }

        public bool? MinimumLongitudinalTrimmingSwitch { get; set; }

        [Required]
        [StringLength(200)]
        public string OptimizationParameter { get; set; }

        [Required]
        [StringLength(200)]
        public string ParameterName { get; set; }

        public int? ProportionMaterialCosts { get; set; }

        public double? RightTrimming { get; set; }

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

        /// <summary>
        /// GroupName may be at most 50 characters long, and null passes.
        /// </summary>
        [StringLength(50)]
        public string GroupName { get; set; }
    }
}
