/*
 * Returns an optimization parameter setting with the Id and audit fields from
 * AuditedEntityDto<Guid>. Its fields and nullability match the create and update inputs, so unset
 * costs, penalties and bonuses come back as null.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    /// <summary>
    /// 优化参数设置 的相应Dto
    /// </summary>
    public class EngineApsOptimizeParameterSettingDto : AuditedEntityDto<Guid>
    {
        public BoardOrientationType? BoardOrientation { get; set; }

        public double? CostsCut { get; set; }

        public double? CostsCutLength { get; set; }

        public double? CostsHeadcut { get; set; }

        public double? CostsPackage { get; set; }

        public string GroupName { get; set; }

        public int? HeadCutsQuantity { get; set; }

        public double? MachineStage2MaxOffcut { get; set; }

        public int? MaxNumIterations { get; set; }

        public int? OptimizationSeed { get; set; }

        public string ParameterName { get; set; }

        public double? RestProductionAbsolutePenalty { get; set; }

        public double? RestProductionRelativePenalty { get; set; }

        public double? RestUsageAbsoluteBonus { get; set; }

        public string RuleName { get; set; }

        public string TimeLimit { get; set; }

        public double? RestUsageRelativeBonus { get; set; }

        /// <summary>
        /// IsEnable is non-nullable and always holds true or false, while IntelligentParameters can
        /// also be null.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool? IntelligentParameters { get; set; }
    }
}
