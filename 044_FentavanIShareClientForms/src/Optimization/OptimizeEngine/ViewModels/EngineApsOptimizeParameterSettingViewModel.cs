/*
 * Holds one APS optimisation parameter set as settable properties. Every numeric value and the
 * orientation are nullable, so a set can leave any of them unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineApsOptimizeParameterSettings;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    /// <summary>
    /// One optimisation parameter set of the APS engine (costs, rests, headcuts, iterations), as the
    /// mapper profile maps it to and from its DTOs.
    /// </summary>
    public class EngineApsOptimizeParameterSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string ParameterName { get; set; }

        public string GroupName { get; set; }

        public string RuleName { get; set; }

        public BoardOrientationType? BoardOrientation { get; set; }

        public double? CostsCut { get; set; }

        public double? CostsCutLength { get; set; }

        public double? CostsHeadcut { get; set; }

        public double? CostsPackage { get; set; }

        public int? HeadCutsQuantity { get; set; }

        public double? MachineStage2MaxOffcut { get; set; }

        public int? MaxNumIterations { get; set; }

        public int? OptimizationSeed { get; set; }

        public double? RestProductionAbsolutePenalty { get; set; }

        public double? RestProductionRelativePenalty { get; set; }

        public double? RestUsageAbsoluteBonus { get; set; }

        public double? RestUsageRelativeBonus { get; set; }

        /// <summary>
        /// A string rather than a number, so its format is not checked here.
        /// </summary>
        public string TimeLimit { get; set; }

        /// <summary>
        /// Not nullable, unlike IntelligentParameters below, so it is always true or false.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool? IntelligentParameters { get; set; }
    }
}
