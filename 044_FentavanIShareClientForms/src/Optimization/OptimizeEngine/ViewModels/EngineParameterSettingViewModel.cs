/*
 * A full optimization parameter set: trimming margins, saw widths, surplus-material limits, cost
 * weights, layout and feature switches, and text forms of the parameters. Every number and flag is
 * non-nullable, so unset values read 0 or false. The exception is TruncatedSpecificGravity, which
 * starts at 1. No DataAnnotations are used, so Id is not hidden from generated fields.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineParameterSettingViewModel
    {
        public Guid Id { get; set; }
        public double BottomTrimming { get; set; }
        public double CuttingHeight { get; set; }
        /// <summary>
        /// CuttingParameter and OptimizationParameter are free strings kept alongside the typed
        /// fields. Nothing here keeps them in step with those fields.
        /// </summary>
        public string CuttingParameter { get; set; }
        public bool IntelligentParameters { get; set; }
        public bool IsDeepComputing { get; set; }
        public bool IsEnable { get; set; }
        public bool IsGeneralCalculation { get; set; }
        public bool IsSurplusMaterial { get; set; }
        public bool IsTruncated { get; set; }
        public double LaborCosts { get; set; }
        /// <summary>
        /// An int code whose values are not defined here; an unset layout reads 0.
        /// </summary>
        public int LayoutMethod { get; set; }
        public double LeftTrimming { get; set; }
        /// <summary>
        /// Each minimum trimming value has a matching bool switch beside it. The two are stored
        /// independently, and nothing here ties the value to its switch.
        /// </summary>
        public double MinimumHorizontalTrimming { get; set; }
        public bool MinimumHorizontalTrimmingSwitch { get; set; }
        public double MinimumLongitudinalTrimming { get; set; }
        public bool MinimumLongitudinalTrimmingSwitch { get; set; }
        public string OptimizationParameter { get; set; }
        public string ParameterName { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// An int weight that defaults to 0 when not set.
        /// </summary>
        public int ProportionMaterialCosts { get; set; }
        public double RightTrimming { get; set; }
        public double SawingWidthHorizontal { get; set; }
        public double SawingWidthLongitudinal { get; set; }
        public double SurplusMaterialArea { get; set; }
        public double SurplusMaterialLength { get; set; }
        public double SurplusMaterialWidth { get; set; }
        public double TopTrimming { get; set; }
        public double TrimEdgesAfterSawing { get; set; }
        public double TrimEdgesBeforeSawing { get; set; }
        public double TruncatedTrimming { get; set; }
        /// <summary>
        /// These two text fields hold strings alongside the typed values, and nothing here parses
        /// them.
        /// </summary>
        public string OptimizationParameterText { get; set; }
        public string SawingMachineParametersText { get; set; }
        /// <summary>
        /// The initializer runs for every new instance, so a fresh set starts at 1 rather than 0.
        /// </summary>
        public int TruncatedSpecificGravity { get; set; } = 1;
        public DateTime? CreationTime { get; set; }
    }
}
