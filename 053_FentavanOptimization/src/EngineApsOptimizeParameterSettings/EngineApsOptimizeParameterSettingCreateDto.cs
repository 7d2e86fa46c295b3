/*
 * Holds the input for creating an optimization parameter setting. Every numeric field and
 * BoardOrientation are nullable, so a caller may leave them unset, and the strings are only
 * length-limited. IsEnable is the one plain bool and is false when omitted.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    /// <summary>
    /// 优化参数设置 的创建Dto
    /// </summary>
    public class EngineApsOptimizeParameterSettingCreateDto
    {
        /// <summary>
        /// A C# enum can hold any value of its underlying type, so nothing in this type limits
        /// BoardOrientation to the declared members.
        /// </summary>
        public BoardOrientationType? BoardOrientation { get; set; }

        public double? CostsCut { get; set; }

        public double? CostsCutLength { get; set; }

        public double? CostsHeadcut { get; set; }

        public double? CostsPackage { get; set; }

        [StringLength(50)]
        public string GroupName { get; set; }

        public int? HeadCutsQuantity { get; set; }

        public double? MachineStage2MaxOffcut { get; set; }

        public int? MaxNumIterations { get; set; }

        public int? OptimizationSeed { get; set; }

        /// <summary>
        /// ParameterName allows 200 characters, RuleName 150, and GroupName and TimeLimit 50 each.
        /// Null passes every one of these limits.
        /// </summary>
        [StringLength(200)]
        public string ParameterName { get; set; }

        public double? RestProductionAbsolutePenalty { get; set; }

        public double? RestProductionRelativePenalty { get; set; }

        public double? RestUsageAbsoluteBonus { get; set; }

        [StringLength(150)]
        public string RuleName { get; set; }

        /// <summary>
        /// TimeLimit is kept as text of up to 50 characters, not as a number.
        /// </summary>
        [StringLength(50)]
        public string TimeLimit { get; set; }

        public double? RestUsageRelativeBonus { get; set; }

        public bool IsEnable { get; set; }

        public bool? IntelligentParameters { get; set; }
    }
}
